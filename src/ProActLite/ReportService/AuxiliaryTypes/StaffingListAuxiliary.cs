using System;

namespace PelsaVik.ProActLite.ReportService.AuxiliaryTypes
{
    /// <summary>
    /// StaffingListAuxiliary Class
    /// </summary>
    public class StaffingListAuxiliary : AuxiliaryBase
    {
        /// <summary>
        /// Gets or sets the current date.
        /// </summary>
        public DateTime CurrrentDate { get; set; }

        /// <summary>
        /// Gets or sets the date as of.
        /// </summary>
        public DateTime DateAsOf { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is unit on page.
        /// </summary>
        /// <value><c>true</c> if this instance is unit on page; otherwise, <c>false</c>.</value>
        public bool UnitOnPage { get; set; }

        /// <summary>
        /// Gets or sets the unit user string.
        /// </summary>
        public string UnitUserString { get; set; }

        /// <summary>
        /// Gets or sets the employer id user string.
        /// </summary>
        public string EmployerIdUserString { get; set; }

        /// <summary>
        /// Gets or sets the position user string.
        /// </summary>
        public string PositionUserString { get; set; }

        /// <summary>
        /// Gets or sets the identifier header.
        /// </summary>
        public string IdentifierHeader { get; set; }

        /// <summary>
        /// Gets or sets the hfte user string.
        /// </summary>
        public string HfteUserString { get; set; }

        /// <summary>
        /// Gets or sets the display setting.
        /// </summary>
        public string DisplaySetting { get; set; }

        /// <summary>
        /// Gets or sets the shift setting.
        /// </summary>
        public string ShiftSetting { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether his Identifier is visible.
        /// </summary>
        /// <value><c>true</c> if this instance is identifier visible; otherwise, <c>false</c>.</value>
        public bool IsIdentifierVisible { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether is terminated staff.
        /// </summary>
        public bool IsTerminatedStaff { get; set; }
    }
}
