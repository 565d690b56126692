/*
 * Two-character code strings held as constants; EX holds "X$", not "EX", so codes are matched
 * against the constant's value, not its name.
 */
namespace PelsaVik.Core.CommonTypes.Common
{
    public static class Workpaids
    {
        public const string WP = "WP";
        public const string OP = "OP";
        public const string CO = "CO";
        public const string NP = "NP";
        public const string IP = "IP";
        public const string NN = "NN";
        public const string OI = "OI";
        public const string EX = "X$";
    }
}
