/*
 * Flags for the staff a sign-off covers: hired to unit (1) or worked in unit (2).
 */
using System;

namespace PelsaVik.Core.CommonTypes.Common
{
    [Serializable, Flags]
    public enum SignOffStaff
    {
        None = 0,
        HiredToUnit = 1,
        WorkedInUnit = 2
    }
}
