/*
 * Flags for matching SDB4 values with any, all or none (1, 2, 4); NotSet is 0.
 */
using System;

namespace PelsaVik.Core.CommonTypes.Common
{
    [Serializable, Flags]
    public enum StaffingFilterSDB4
    {
        NotSet = 0,
        SDB4WithAny = 1,
        SDB4WithAll = 2,
        SDB4WithNone = 4
    }
}
