/*
 * Delivers messages for one target; reading into an existing array appends to it.
 */
namespace ChatShared.Packets
{
    public class ReceiveChatMessagePacket
    {
        public ChatMessageTarget target;
        public long targetIdentifier;
        public ChatMessage[] chatMessage;
    }
}
