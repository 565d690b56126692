namespace PelsaVik.Core.ReportConstants
{
    /// <summary>
    /// Values are implicit: None 0, AllDays 1, SelectedDays 2.
    /// </summary>
    public enum SelectedDaysOfWeek
    {
        /// <summary>
        /// Nothing, neither all days,nor selected days
        /// </summary>
        None,
        /// <summary>
        /// AllDays in selected peirod should appead to the list
        /// </summary>
        AllDays,
        /// <summary>
        /// Only Selected Period added to the list
        /// </summary>
        SelectedDays

    }
}
