namespace PelsaVik.ProActLite.ReportService.AuxiliaryTypes
{
    /// <summary>
    /// Summary description for AuxCodeList.
    /// </summary>
    public class CodeListAuxiliary : AuxiliaryBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CodeListAuxiliary"/> class.
        /// </summary>
        public CodeListAuxiliary()
            : base()
        {
            // Main
            this.Facility = string.Empty;
        }

        /// <summary>
        /// Gets or sets facility.
        /// </summary>
        public string Facility { get; set; }
    }
}
