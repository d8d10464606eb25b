/*
 * Names the channel to leave; like JoinChannelPacket, the id uses field 2.
 */
namespace ChatShared.Packets
{
    public class LeaveChannelPacket
    {
        public long channel;
    }
}
