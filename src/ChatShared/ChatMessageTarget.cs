/*
 * Message destination; there is no member for 0, so 0 fails reading and writing.
 */
namespace ChatShared
{
    public enum ChatMessageTarget
    {
        Channel = 1,
        Private = 2
    }
}
