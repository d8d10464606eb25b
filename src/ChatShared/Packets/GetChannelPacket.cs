/*
 * Looks up a channel by name; the reply packet has the same requestId field.
 */
namespace ChatShared.Packets
{
    public class GetChannelPacket
    {
        public int requestId;
        public string name;
    }
}
