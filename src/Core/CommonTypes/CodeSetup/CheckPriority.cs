/*
 * Bit-flag check priorities that can be ORed together, e.g. Restricted | Report is 5; NotSet is 0.
 */
using System;

namespace PelsaVik.Core.CommonTypes.CodeSetup
{
    [Serializable, Flags]
    public enum CheckPriority
    {
        NotSet = 0,
        Restricted = 1,
        Warning = 2,
        Report = 4
    }
}
