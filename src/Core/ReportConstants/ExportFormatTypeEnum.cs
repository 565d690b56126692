namespace PelsaVik.Core.ReportConstants
{
    using System;

    /// <summary>
    /// The export format type enum.
    /// </summary>
    [Serializable]
    public enum ExportFormatTypeEnum
    {
        /// <summary>
        /// The no format.
        /// </summary>
        NoFormat,

        /// <summary>
        /// The excel OpenXml.
        /// </summary>
        EXCELOPENXML,

        /// <summary>
        /// The excel.
        /// </summary>
        Excel,

        /// <summary>
        /// The pdf.
        /// </summary>
        PDF
    }
}
