/*
 * Reports a send's outcome; an all-default reply writes zero bytes.
 */
namespace ChatShared.Packets
{
    public class SendChatMessageReplyPacket
    {
        public int requestId;
        public ChatErrorCode result;
    }
}
