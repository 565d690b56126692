namespace PelsaVik.Reports.KPI
{
    /// <summary>
    /// The colour scheme used in the KPI report.
    /// </summary>
    public enum ColorScheme
    {
        /// <summary>
        /// The scheme is rainbow based.
        /// </summary>
        Rainbow = 1,

        /// <summary>
        /// The scheme is uses shades of blue.
        /// </summary>
        Blue = 2,

        /// <summary>
        /// The scheme is uses shades of green.
        /// </summary>
        Green = 3
    }
}
