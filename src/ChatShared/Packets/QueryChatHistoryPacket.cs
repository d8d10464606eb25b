/*
 * Asks for a target's history with a time bound and a count.
 */
namespace ChatShared.Packets
{
    public class QueryChatHistoryPacket
    {
        public ChatMessageTarget target;
        public long targetIdentifier;
        public long beforeTime;
        public int count;
    }
}
