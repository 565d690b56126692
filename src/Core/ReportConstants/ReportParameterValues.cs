/*
 * Holds the string values that report parameters take: grouping and sort choices, orientation, and
 * the dotted literals for true, false and null, with "1" as a second true form.
 */
namespace PelsaVik.Core.ReportConstants
{
    public static class ReportParameterValues
    {
        public const string UNIT = "UNIT";
        public const string GROUP = "GROUP";
        public const string INDIVIDUALS = "INDIVIDUALS";
        public const string LASTNAME = "LASTNAME";
        public const string TRUE  = ".T.";

        public const string FALSE = ".F.";
        public const string NULL  = ".NULL.";

        public const string PORTRAIT = "PORTRAIT";
        public const string ALSOTRU = "1";
    }
}
