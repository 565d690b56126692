/*
 * Past roster access: none, all, or one or two past rosters, numbered 0 to 3.
 */
namespace PelsaVik.Core.CommonTypes.Hierarchy
{
    public enum AccessPastPeriodsType
    {
        No=0,
        AllPastRosters=1,
        OnePastRosterOnly = 2,
        TwoPastRostersOnly =3,
    }
}
