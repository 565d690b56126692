/*
 * Schedule sort choices 1 to 9 with None as -1, so an unassigned field of this type holds 0, which
 * no member names.
 */
namespace PelsaVik.Core.CommonTypes.Common
{
    public enum ScheduleSortTypes
    {
        None = -1,
        HiredPosOrder = 1,
        LastNameOrder = 2,
        PosHiredOrder = 3, 
        UserDefined = 4, 
        HfteAscending = 5,  
        HfteDescending = 6,
        LastNameAscending = 7,
        LastNameDescending = 8,
        SortByShift = 9 
    }
}
