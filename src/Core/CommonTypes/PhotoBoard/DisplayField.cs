/*
 * Fields a display can show, numbered 1 to 7, with NotSet as 0.
 */
using System;

namespace PelsaVik.Core.CommonTypes.PhotoBoard
{
    [Serializable]
    public enum DisplayField
    {
        NotSet = 0,
        StartEndTimes = 1,
        ScheduleCodes = 2,   
        PhoneNumber = 3,
        Skills = 4,
        NoteTypes = 5,
        NoteDetail = 6,
        Position = 7
    }
}
