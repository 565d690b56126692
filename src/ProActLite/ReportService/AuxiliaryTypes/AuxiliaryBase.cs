using System;

namespace PelsaVik.ProActLite.ReportService.AuxiliaryTypes
{
    /// <summary>
    /// Class AuxiliaryBase.
    /// </summary>
    public class AuxiliaryBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AuxiliaryBase"/> class.
        /// </summary>
        public AuxiliaryBase()
        {
            // Strings start empty rather than null, so readers can use them without null checks.
            this.Orderby = string.Empty;
            this.Layout = 0;
            this.Rptname = string.Empty;
            this.RptID = 0;
            this.Title = string.Empty;
            this.ReportTypeName = string.Empty;

            // int.MinValue marks the culture as unset, as DateTime.MinValue does for both dates.
            this.Culture = int.MinValue;
            this.BeginDate = DateTime.MinValue;
            this.EndDate = DateTime.MinValue;

            // Orientation defaults to 1; subclasses may reset other base defaults in their own
            // constructors.
            this.Orientation = 1;

            this.UnitField = string.Empty;
        }

        /// <summary>
        /// Gets or sets the order by.
        /// </summary>
        /// <value>The order by.</value>
        public string Orderby { get; set; }

        /// <summary>
        /// Gets or sets the layout.
        /// </summary>
        /// <value>The layout.</value>
        public int Layout { get; set; }

        /// <summary>
        /// Gets or sets the rptname.
        /// </summary>
        /// <value>The rptname.</value>
        public string Rptname { get; set; }

        /// <summary>
        /// Gets or sets the RPT identifier.
        /// </summary>
        /// <value>The RPT identifier.</value>
        public int RptID { get; set; }

        /// <summary>
        /// Gets or sets the title.
        /// </summary>
        /// <value>The title.</value>
        public string Title { get; set; }

        /// <summary>
        /// Gets or sets the name of the report type.
        /// </summary>
        /// <value>The name of the report type.</value>
        public string ReportTypeName { get; set; }

        /// <summary>
        /// Gets or sets the culture.
        /// </summary>
        /// <value>The culture.</value>
        public int Culture { get; set; }

        /// <summary>
        /// Gets or sets the begin date.
        /// </summary>
        /// <value>The begin date.</value>
        public DateTime BeginDate { get; set; }

        /// <summary>
        /// Gets or sets the end date.
        /// </summary>
        /// <value>The end date.</value>
        public DateTime EndDate { get; set; }

        /// <summary>
        /// Gets or sets the orientation.
        /// </summary>
        /// <value>The orientation.</value>
        public int Orientation { get; set; }

        /// <summary>
        /// Gets or sets the unit field.
        /// </summary>
        /// <value>The unit field.</value>
        public string UnitField { get; set; }
    }
}
