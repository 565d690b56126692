/*
 * Shared report constants: a comma list delimiter and a title format template.
 */
namespace PelsaVik.Core.ReportConstants
{
    public static class ReportsCommon
    {
        public const char cDelemiter = ',';
        public const string cReportInfoTitleFormat = "{0} Reporting Service";
    }
}
