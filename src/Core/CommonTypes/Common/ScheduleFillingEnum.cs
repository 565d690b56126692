/*
 * Bit-flag choices of which schedule data to fill, one bit per member from 1 to 1024; e.g. Code |
 * Staff is 9, and a new member would take 2048.
 */
using System;

namespace PelsaVik.Core.CommonTypes.Common
{
    [Serializable, Flags]
    public enum ScheduleFillingEnum
    {
        None = 0,
        Code = 1,
        Unit = 2,
        Group = 4,
        Staff = 8,
        SaffAddress = 16,
        Position = 32,
        HiredCode = 64,
        CodeSegment = 128,
        AdjustmentNotes = 256,
        StaffSkills = 512,
        StaffDueDate = 1024
    }
}
