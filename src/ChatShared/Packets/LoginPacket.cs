/*
 * Login request; tests place method and both strings at fields 2, 5 and 6.
 */
namespace ChatShared.Packets
{
    public class LoginPacket
    {
        public byte reserved;
        public LoginMethod method;
        public string param0;
        public string param1;
    }
}
