using System;

namespace PelsaVik.ProActLite.ReportService.AuxiliaryTypes
{
    /// <summary>
    /// Settings for the request report.
    /// </summary>
    public sealed class RequestAuxiliary : AuxiliaryBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RequestAuxiliary"/> class.
        /// </summary>
        public RequestAuxiliary()
            : base()
        {
            // These repeat values the base constructor already set, except Layout, which becomes 1
            // instead of 0.
            this.Orderby = string.Empty;
            this.Gridbetwda = false;
            this.Printgrid = false;
            this.Rptname = string.Empty;
            this.RptID = 0;
            this.Layout = 1;

            this.BlanksName = 0;
            this.BlanksPage = 0;
            this.Printcodes = 0;
            this.KindOfStatistics = 0;
            this.Ctitle = string.Empty;
            this.HiredWorked = 0;
            this.ShowSecondLine = false;
            // This SelectedType is a string and starts empty.
            this.SelectedType = string.Empty;
            this.SelectedDays = string.Empty;

            this.OneStaffPerPage = false;
            this.CodeColumnsOnPage = 0;

            this.IsPrintByPeriod = false;
            // DateTime.MinValue marks both period dates as unset.
            this.StartPeriod = DateTime.MinValue;
            this.BorderWeeksDay = DateTime.MinValue;

            this.PositionField = string.Empty;

            this.EmployeeIDName = string.Empty;
        }

        /// <summary>
        /// Gets or sets boolean that checks to gridbetwda.
        /// </summary>
        public bool Gridbetwda { get; set; }

        /// <summary>
        /// Gets or sets boolean that checks to print the grid.
        /// </summary>
        public bool Printgrid { get; set; }

        /// <summary>
        /// Gets or sets Printcodes.
        /// </summary>
        public int Printcodes { get; set; }

        /// <summary>
        /// Gets or sets BlanksName.
        /// </summary>
        public int BlanksName { get; set; }

        /// <summary>
        /// Gets or sets BlanksPage.
        /// </summary>
        public int BlanksPage { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether show second line or not.
        /// </summary>
        public bool ShowSecondLine { get; set; }

        /// <summary>
        /// Gets or sets KindOfStatistics.
        /// </summary>
        public int KindOfStatistics { get; set; }

        /// <summary>
        /// Gets or sets Ctitle.
        /// </summary>
        public string Ctitle { get; set; }

        /// <summary>
        /// Gets or sets Statistic Name.
        /// </summary>
        public string StatisticName { get; set; }

        /// <summary>
        /// Gets or sets hiredWorked.
        /// </summary>
        public int HiredWorked { get; set; }

        /// <summary>
        /// Gets or sets selectedType.
        /// </summary>
        public string SelectedType { get; set; }

        /// <summary>
        /// Gets or sets Selected Days.
        /// </summary>
        public string SelectedDays { get; set; }

        /// <summary>
        /// Gets or sets a value Indicating whether each staff is shown on separate pages.
        /// </summary>
        public bool OneStaffPerPage { get; set; }

        /// <summary>
        /// Gets or sets CodeColumnsOnPage.
        /// </summary>
        public int CodeColumnsOnPage { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether Is print the report by period.
        /// </summary>
        public bool IsPrintByPeriod { get; set; }

        /// <summary>
        /// Gets or sets StartPeriod.
        /// </summary>
        public DateTime StartPeriod { get; set; }

        /// <summary>
        /// Gets or sets BorderWeeksDay.
        /// </summary>
        public DateTime BorderWeeksDay { get; set; }

        /// <summary>
        /// Gets or sets PositionField  - NOTE that this must be there so that the report layout Service can load the correct DB file based on Report Access.
        /// </summary>
        public string PositionField { get; set; }

        /// <summary>
        /// Gets or sets employee ID name.
        /// </summary>
        public string EmployeeIDName { get; set; }
    }
}
