/*
 * Numbered violation kinds. Every value is explicit and the numbering has gaps, with no member at
 * 1, 9 or 29 to 37. A stored number therefore maps only to these exact members, and Enum.IsDefined
 * returns false for the missing numbers. None is the default 0.
 */
using System;
using PelsaVik.Core;

namespace PelsaVik.Core.CommonTypes.CodeSetup
{
    [Serializable]
    public enum ViolationTypes
    {
        None = 0,
        WorkedIn2Places = 2,
        WorkedTooMany = 3,
        NighRotIntervalShort = 4,
        TooManyShiftsInRow = 5,
        NotEnoughHrsAfterNight = 6,
        HoursBetweenShifts = 7,
        TooManyShortBreaks = 8,
        HoursAndTimeConflict = 10,
        CodeTimesOverlap = 11,
        PaidDayOff = 12,
        MaximumHrsForFTE = 13,
        MaximumHrsForFTE1 = 14,
        RestrictedCodesUsed = 15,
        AccrualBalances = 16,
        TooManyHrsInDay = 17,
        MinHrsWithOverTime = 18,
        PaidDayOffNone = 19,
        RequiresHoursExcept = 20,
        MinimumNumberOfCodes = 21,
        SplitShift = 22,
        UnderFTE = 23,
        MinimumNumberOfHours = 24,
        MinimumCodesOnDoW = 25,
        MissingAccruals = 26,
        MaximumHoursPerDayCodeTypes = 27,
        CodesRequireNotes = 28,
        PostExpiryRestriction = 38,
        LimitCodes = 39
    }
}
