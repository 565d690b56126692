using PelsaVik.Core.CommonTypes.Common;

namespace PelsaVik.ProActLite.ReportService.AuxiliaryTypes
{
    /// <summary>
    /// Settings for the timesheet report.
    /// </summary>
    public sealed class TimesheetAuxiliary : AuxiliaryBase
    {
        /// <summary>
        /// Gets or sets dBName.
        /// </summary>
        public string DatabaseName { get; set; }

        /// <summary>
        /// Gets or sets facility center field.
        /// </summary>
        public string FacilityCenterField { get; set; }

        /// <summary>
        /// Gets or sets StaffSdbName.
        /// </summary>
        public string StaffSdbName { get; set; }

        /// <summary>
        /// Gets or sets EmployeeField.
        /// </summary>
        public string EmployeeField { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether ShowEmployeeField.
        /// </summary>
        public bool ShowEmployeeField { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether IsUnitFirstField.
        /// </summary>
        public bool IsUnitFirstField { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether ShowSum.
        /// </summary>
        public bool IsShowSum { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to print the summary record.
        /// </summary>
        public bool IsPrintSum { get; set; }

        /// <summary>
        /// Gets or sets the position user string.
        /// </summary>
        public string PositionUserString { get; set; }

        /// <summary>
        /// Gets or sets the running total sum exceed.
        /// </summary>
        public int? RunningTotalSumExceed { get; set; }

        /// <summary>
        /// Gets a value indicating whether to highlight running total.
        /// </summary>
        public bool IsColorRunningTotal => this.RunningTotalSumExceed.HasValue && !string.IsNullOrWhiteSpace(this.HighlightExceedColor);

        /// <summary>
        /// Gets or sets the exceed color.
        /// </summary>
        public string HighlightExceedColor { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to highlight running total and daily total accordingly.
        /// </summary>
        public HighlightExceedType HighlightExceed { get; set; }
    }
}
