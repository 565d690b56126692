/*
 * Restriction kinds; Hours and Occurrences take the implicit values 1 and 2, so reordering them
 * changes their numbers.
 */
namespace PelsaVik.Core.CommonTypes.Hierarchy
{
    public enum GroupRestrictionType
    {
        None = 0,
        Hours,
        Occurrences
    }
}
