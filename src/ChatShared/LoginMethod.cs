/*
 * How LoginPacket's parameters are meant; tests show value 2 fails the write.
 */
namespace ChatShared
{
    public enum LoginMethod
    {
        TOKEN = 0,
        PASSWORD = 1
    }
}
