/*
 * Bit-flag choices of which staff details to fill, one bit per member from 1 to 256; e.g. Skills |
 * Position is 129.
 */
using System;

namespace PelsaVik.Core.CommonTypes.Common
{
    [Serializable, Flags]
    public enum StaffFillingEnum
    {
        None = 0,
        Skills = 1,
        StaffAddress = 2,
        DueDates = 4,
        History = 8,
        HistoryShiftCodes = 16,
        Ordering = 32,
        MultiHistory = 64,
        Position = 128,
        HiredCode = 256,
    }
}
