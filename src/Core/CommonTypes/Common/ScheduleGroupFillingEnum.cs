/*
 * Bit-flag choices of which schedule-group data to fill, each a distinct power of two from 1 to
 * 256, so any subset ORs into one value.
 */
using System;

namespace PelsaVik.Core.CommonTypes.Common
{
    [Serializable, Flags]
    public enum ScheduleGroupFillingEnum
    {
        None = 0,
        Unit = 1,
        ViewingGroups = 2,
        ScheduleCodes = 4,
        Skills = 8,
        Positions = 16,
        ViewingGroupsSearchInSchedule = 32,
        Restrictions = 64,
        ViewingGroupsWithUnits = 128,
        ViewingGroupsWitContent = 256,
    }
}
