namespace PelsaVik.Core.ReportConstants
{
    /// <summary>
    /// Pairs with the HRSOROCCR key. None is 0, the default.
    /// </summary>
    public enum HoursOrOccurences
    {
        None = 0,
        Hours = 1,//Sum hours
        Occurences = 2//Sum occurences
    }
}
