/*
 * Who sent a message; None (0) is the default and stays off the wire.
 */
namespace ChatShared
{
    public enum ChatMessageSenderType
    {
        None = 0,
        Member = 1,
        Group = 2
    }
}
