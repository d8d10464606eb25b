/*
 * Sends one message to a channel or private target, tagged with a requestId.
 */
namespace ChatShared.Packets
{
    public class SendChatMessagePacket
    {
        public int requestId;
        public ChatMessageTarget target;
        public long targetIdentifier;
        public ChatMessage chatMessage;
    }
}
