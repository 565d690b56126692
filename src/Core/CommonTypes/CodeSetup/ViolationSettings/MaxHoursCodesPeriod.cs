/*
 * Period choices for a maximum-hours rule, from one day to a year, numbered 1 to 7; NotSet is 0.
 */
namespace PelsaVik.Core.CommonTypes.CodeSetup.ViolationSettings
{
    public enum MaxHoursCodesPeriod
    {
        NotSet = 0,
        OneDay = 1,
        OneWeek = 2,
        TwoWeeks = 3,
        FourWeek = 4,
        AnniversaryYaer = 5,
        CalendarYear = 6,
        PriorYear = 7
    }
}
