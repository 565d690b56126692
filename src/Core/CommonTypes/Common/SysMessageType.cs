/*
 * System message kinds, password reset (1) and TFA code (2); NotSet is 0.
 */
namespace PelsaVik.Core.CommonTypes.Common
{
    public enum SysMessageType
    {
        NotSet = 0,
        PasswordReset = 1,
        TFACode = 2
    }
}
