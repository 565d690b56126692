using System;

namespace PelsaVik.ProActLite.ReportService.AuxiliaryTypes
{
    /// <summary>
    /// Settings for the assignment sheet report.
    /// </summary>
    public sealed class AssignmentSheetAuxiliary : AuxiliaryBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AssignmentSheetAuxiliary"/> class.
        /// </summary>
        public AssignmentSheetAuxiliary()
            : base()
        {
            // The six headers pair with DataCol1..DataCol6 and start empty.
            this.Header1 = string.Empty;
            this.Header2 = string.Empty;
            this.Header3 = string.Empty;
            this.Header4 = string.Empty;
            this.Header5 = string.Empty;
            this.Header6 = string.Empty;

            this.Blank1LinesCount = 0;
            this.Blank2LinesCount = 0;
            this.Blank3LinesCount = 0;

            this.ShowEmployeeID = false;
            this.SeparateOnPage = false;

            // DateTime.MinValue marks the date range as unset.
            this.DateFrom = DateTime.MinValue;
            this.DateTo = DateTime.MinValue;
            this.Facility = string.Empty;

            this.PageBreak = false;

            // CodeOption and each data column default to 1, not 0.
            this.CodeOption = 1;

            this.DataCol1 = 1;
            this.DataCol2 = 1;
            this.DataCol3 = 1;
            this.DataCol4 = 1;
            this.DataCol5 = 1;
            this.DataCol6 = 1;

            this.IsAddBlankToEnd = false;

            // Starts empty rather than null; the report layout service needs this field to pick
            // the database file.
            this.PositionField = string.Empty;

            this.ExpiredSDB4Types = string.Empty;
        }

        /// <summary>
        /// Gets or sets Data column 1.
        /// </summary>
        public int DataCol1 { get; set; }

        /// <summary>
        /// Gets or sets Data column 2.
        /// </summary>
        public int DataCol2 { get; set; }

        /// <summary>
        /// Gets or sets Data column 3.
        /// </summary>
        public int DataCol3 { get; set; }

        /// <summary>
        /// Gets or sets Data column 4.
        /// </summary>
        public int DataCol4 { get; set; }

        /// <summary>
        /// Gets or sets Data column 5.
        /// </summary>
        public int DataCol5 { get; set; }

        /// <summary>
        /// Gets or sets Data column 6.
        /// </summary>
        public int DataCol6 { get; set; }

        /// <summary>
        /// Gets or sets Header 1.
        /// </summary>
        public string Header1 { get; set; }

        /// <summary>
        /// Gets or sets Header 2.
        /// </summary>
        public string Header2 { get; set; }

        /// <summary>
        /// Gets or sets Header 3.
        /// </summary>
        public string Header3 { get; set; }

        /// <summary>
        /// Gets or sets Header 4.
        /// </summary>
        public string Header4 { get; set; }

        /// <summary>
        /// Gets or sets Header 5.
        /// </summary>
        public string Header5 { get; set; }

        /// <summary>
        /// Gets or sets Header 6.
        /// </summary>
        public string Header6 { get; set; }

        /// <summary>
        /// Gets or sets blank 1 lines.
        /// </summary>
        public int Blank1LinesCount { get; set; }

        /// <summary>
        /// Gets or sets blank 2 lines.
        /// </summary>
        public int Blank2LinesCount { get; set; }

        /// <summary>
        /// Gets or sets blank 3 lines.
        /// </summary>
        public int Blank3LinesCount { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to show employee id.
        /// </summary>
        public bool ShowEmployeeID { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether is separate on page.
        /// </summary>
        public bool SeparateOnPage { get; set; }

        /// <summary>
        /// Gets or sets Date from.
        /// </summary>
        public DateTime DateFrom { get; set; }

        /// <summary>
        /// Gets or sets date to.
        /// </summary>
        public DateTime DateTo { get; set; }

        /// <summary>
        /// Gets or sets facility.
        /// </summary>
        public string Facility { get; set; }

        /// <summary>
        /// Gets or sets selected type.
        /// </summary>
        public int SelectedType { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether page break.
        /// </summary>
        public bool PageBreak { get; set; }

        /// <summary>
        /// Gets or sets code option.
        /// </summary>
        public int CodeOption { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to add blank lines to end at least the given amount.
        /// </summary>
        public bool IsAddBlankToEnd { get; set; }

        /// <summary>
        /// Gets or sets PositionField  - NOTE that this must be there so that the report layout Service can load the correct DB file based on Report Access.
        /// </summary>
        public string PositionField { get; set; }

        /// <summary>
        /// Gets or sets the SDB4 4 Types that are not allowed to show. Used for Expired SDB4 records.
        /// </summary>
        public string ExpiredSDB4Types { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether show the time when printing asssignment sheet.
        /// </summary>
        public bool SetTime { get; set; }
    }
}
