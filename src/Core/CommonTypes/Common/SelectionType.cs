/*
 * How a selection is made, by group, unit or staff (1 to 3); NotSet is 0.
 */
namespace PelsaVik.Core.CommonTypes.Common
{
    public enum SelectionType
    {
        NotSet = 0,
        ByGroup = 1,
        ByUnit = 2,
        ByStaff = 3,
    }
}
