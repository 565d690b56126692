/*
 * Past request scope: none, the current roster, or current with one or two past, numbered 0 to 3.
 */
namespace PelsaVik.Core.CommonTypes.Hierarchy
{
    public enum RequestsInPastType
    {
        No=0,
        CurrentRoster=1,
        CurrentAndOnePast = 2,
        CurrentAndTwoPast = 3,
    }
}
