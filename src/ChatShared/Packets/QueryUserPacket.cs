/*
 * Looks up a user by a string identifier, tagged with a requestId.
 */
namespace ChatShared.Packets
{
    public class QueryUserPacket
    {
        public int requestId;
        public string identifier;
    }
}
