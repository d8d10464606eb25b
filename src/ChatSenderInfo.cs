/// <summary>
/// Sender profile numbers, serialized on their own into an entry's data.
/// </summary>
public class ChatSenderInfo
{
    public long pid;
    public int level;
    public int vipLevel;
    public int titleLevel;
    public int iconEntry;
}
