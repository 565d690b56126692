/*
 * Staffing grid column kinds: DoW at 0, then D1Rows to D4Rows at 1 to 4.
 */
namespace PelsaVik.Core.CommonTypes.DWStaffing
{
    public enum StaffingGridColumntype
    {
        DoW = 0,
        D1Rows = 1,
        D2Rows = 2,
        D3Rows = 3,
        D4Rows = 4
    }
}
