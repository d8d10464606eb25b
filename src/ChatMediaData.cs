/// <summary>
/// Media payload stored in entry data; only Image (0) exists, so 1 fails.
/// </summary>
public class ChatMediaData
{
    public MediaType mediaType;
    public int playLength;
    public string url;

    public enum MediaType
    {
        Image = 0
    }
}
