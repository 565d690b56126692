/*
 * Bit-flag choices of which user data to fill, one bit per member from 1 to 32.
 */
using System;

namespace PelsaVik.Core.CommonTypes.Common
{
    [Serializable, Flags]
    public enum UserFillingEnum
    {
        None = 0,
        Staff = 1,
        Memebers = 2,
        AllowedUnits = 4,
        Rights =8,
        PasswordHistory = 16,
        StaffWithDetails = 32
    }
}
