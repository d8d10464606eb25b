/// <summary>
/// Text payload, serialized on its own into an entry's data bytes.
/// </summary>
public class ChatTextData
{
    public string text;
}
