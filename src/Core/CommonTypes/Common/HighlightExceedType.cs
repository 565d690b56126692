/*
 * Highlight choices None, Weeks2 and Weeks2AdjFTE, numbered 0 to 2.
 */
namespace PelsaVik.Core.CommonTypes.Common
{
    public enum HighlightExceedType
    {
        None = 0,
        Weeks2 = 1,
        Weeks2AdjFTE = 2,
    }
}
