/*
 * Bit-flag schedule-code fill options; ScheduleCodeIDOnly (4) is a bit separate from ScheduleCode
 * (2).
 */
using System;

namespace PelsaVik.Core.CommonTypes.Common
{
    [Serializable, Flags]
    public enum ScheduleCodeFillingEnum
    {
        None = 0,
        SubSet = 1,
        ScheduleCode = 2,
        ScheduleCodeIDOnly =4
    }
}
