/*
 * Total FTE modes, paid (1) or paid and unpaid (2); None is -1, so an unassigned field holds 0,
 * which no member names.
 */
namespace PelsaVik.Core.CommonTypes.Common
{
    public enum TotalFTETypes
    {
        None = -1,
        PaidHours = 1,
        PaidUnpaidHours = 2
    }
}
