/*
 * Answers a channel lookup with an error code and a channel id.
 */
namespace ChatShared.Packets
{
    public class GetChannelReplyPacket
    {
        public int requestId;
        public ChatErrorCode result;
        public long channelId;
    }
}
