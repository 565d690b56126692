/*
 * Numbered statistic kinds. The values are explicit and do not follow declaration order:
 * UserDefinedInReport is 14 yet is listed before HiredStatus at 13. No member uses 11 or 12, so
 * code must match on the numbers, not on position.
 */
namespace PelsaVik.Core.CommonTypes.Common
{
    public enum KindOfStatistics
    {
        None = 0, 
        ShiftSegment = 1, 
        PaidTimeOff = 2, 
        OverUnderDemand = 3,
        Position = 4,
        ScheduleCodeUsed = 5,
        ScheduleCodeSelected = 6,
        UserDefined = 7,
        CustomTimes = 8,
        Gender = 9,
        Skill = 10,
        UserDefinedInReport = 14,
        HiredStatus = 13,
        HiredStatusReport = 15,
        NoteType = 16,
        StaffingGaps = 17,
        RoleAssignment = 18,
        RoleAssignmentAndSelectedShift = 19,
        RoleAssignmentAndRosterCodesUsed = 20,
    }
}
