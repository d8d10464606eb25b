/*
 * Result codes carried by the reply packets; the values are not contiguous.
 */
namespace ChatShared
{
    public enum ChatErrorCode
    {
        Ok = 0,
        TargetNotExist = 1,
        ChannelInactive = 2,
        InvalidArgument = 3,
        CredentialInvalid = 4,
        UserNameAlreadyUsed = 5,
        NotInChannel = 6,
        NotRegisteredAsUser = 7,
        AlreadyLogin = 8,
        /// <summary>
        /// The jump from 8 to 16 matters: tests show 9 fails reading and writing.
        /// </summary>
        ChannelFull = 16,
        AlreadyLogout = 32,
        MessageTooLong = 48
    }
}
