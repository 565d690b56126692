/*
 * Enumerates compliance states for an as-of date; NotSet is the zero default.
 */
namespace PelsaVik.Core.CommonTypes.Reports.KPI.Portal
{
    public enum AsOfDateState
    {
        NotSet = 0,
        Compliant = 1,
        CompliantExpiringSoon = 2,
        Expired = 3,
        NotTracked = 4,
        Excluded = 5
    }
}
