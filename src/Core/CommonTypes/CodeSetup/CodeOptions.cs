/*
 * Seven code option values numbered 0 to 6 in declaration order, with None as the default 0.
 */
namespace PelsaVik.Core.CommonTypes.CodeSetup
{
    public enum CodeOptions
    {
        None = 0,
        Code = 1,
        CodeStart = 2,
        CodeStartEnd = 3,
        CodeUnitStartEnd = 4,
        CodeHoursNotes = 5,
        CodeStartEndNotes = 6
    }
}
