/*
 * Names the channel to join; tests show the id travels as field 2.
 */
namespace ChatShared.Packets
{
    public class JoinChannelPacket
    {
        public long channel;
    }
}
