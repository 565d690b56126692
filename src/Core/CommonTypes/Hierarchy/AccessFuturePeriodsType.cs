/*
 * Future period access: none, limited or unlimited, numbered 0 to 2.
 */
namespace PelsaVik.Core.CommonTypes.Hierarchy
{
    public enum AccessFuturePeriodsType
    {
        No=0,
        LimitPeriodsTo=1,
        Unlimited = 2,
    }
}
