/*
 * Answers a user lookup with an error code and a user id.
 */
namespace ChatShared.Packets
{
    public class QueryUserReplyPacket
    {
        public int requestId;
        public ChatErrorCode result;
        public long userid;
    }
}
