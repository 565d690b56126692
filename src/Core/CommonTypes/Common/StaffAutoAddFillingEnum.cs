/*
 * Flags for filling position (1) and schedule groups (2); None is 0.
 */
using System;

namespace PelsaVik.Core.CommonTypes.Common
{
    [Serializable, Flags]
    public enum StaffAutoAddFillingEnum
    {
        None = 0,
        Position = 1,
        ScheduleGoups = 2,
    }
}
