/*
 * Two ways to bound a restricted period, numbered from one.
 */
namespace PelsaVik.Core.CommonTypes.BusinessLayer.System
{
    public enum RestrictedPeriodType
    {
        BeforeNextPeriod = 1,
        ByToday = 2

    }

}
