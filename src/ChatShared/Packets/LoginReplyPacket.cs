/*
 * Login outcome as an error code plus a 64-bit user id.
 */
namespace ChatShared.Packets
{
    public class LoginReplyPacket
    {
        public ChatErrorCode result;
        public long userid;
    }
}
