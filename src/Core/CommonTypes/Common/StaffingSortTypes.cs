/*
 * Staffing sort choices numbered 0 to 7, by name, position, roster order or roster balance in
 * either direction.
 */
namespace PelsaVik.Core.CommonTypes.Common
{
    public enum StaffingSortTypes
    {
        None = 0,
        LastNameOrder = 1,
        PosHiredOrder = 2,
        PosRostOrder = 3,
        RostPosOrder = 4,
        RostOrder = 5,
        RostBalanceAscending = 6,
        RostBalanceDescending = 7
    }
}
