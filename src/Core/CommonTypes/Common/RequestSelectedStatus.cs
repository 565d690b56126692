/*
 * Bit-flag request statuses, each one bit; e.g. OnHold | Pending gives 6.
 */
using System;

namespace PelsaVik.Core.CommonTypes.Common
{
    [Serializable, Flags]
    public enum RequestSelectedStatus
    {
        NotSet = 0,
        Accepted = 1,
        OnHold = 2,
        Pending = 4,
        Rejected = 8,
    }
}
