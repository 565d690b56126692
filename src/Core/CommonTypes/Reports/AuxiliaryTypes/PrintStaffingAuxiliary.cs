namespace PelsaVik.Core.CommonTypes.Reports.AuxiliaryTypes
{
    using System;

    /// <summary>
    /// Values handed to staffing print.
    /// </summary>
    public class PrintStaffingAuxiliary
    {
        /// <summary>
        /// Gets or sets DatabaseName.
        /// </summary>
        public string DatabaseName { get; set; }

        /// <summary>
        /// Gets or sets FilterName.
        /// </summary>
        public string FilterName { get; set; }

        /// <summary>
        /// Gets or sets the selected date.
        /// </summary>
        public DateTime SelectedDate { get; set; }
    }
}
