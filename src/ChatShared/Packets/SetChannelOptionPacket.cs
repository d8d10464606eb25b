/*
 * Sets boolean channel options by byte key; a repeated key fails the read.
 */
using System.Collections.Generic;

namespace ChatShared.Packets
{
    public class SetChannelOptionPacket
    {
        public long channel;
        public Dictionary<byte, bool> boolOptions;
    }
}
