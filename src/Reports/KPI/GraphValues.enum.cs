namespace PelsaVik.Reports.KPI
{
    using System;

    /// <summary>
    /// The graph values.
    /// </summary>
    [Serializable]
    public enum GraphValues
    {
        /// <summary>
        /// The graph values are not set.
        /// </summary>
        NotSet = 0,

        /// <summary>
        /// The graph values are displayed as Values.
        /// </summary>
        Value = 1,

        /// <summary>
        /// The graph values are displayed as a percentage.
        /// </summary>
        Percentage = 2
    }
}
