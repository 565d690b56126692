/*
 * Bit-flag access rights that combine, for example Read | Write = 6.
 */
using System;


namespace PelsaVik.Core.CommonTypes.UserSecurityPreferences
{
    [Serializable]
    [Flags]
    public enum RightType
    {
        None = 0,
        Access = 1,
        Read = 2,
        Write = 4,
        Create = 8,
        Delete = 16,
    }


}
