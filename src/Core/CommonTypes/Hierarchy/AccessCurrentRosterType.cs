/*
 * Current roster access levels: none, read-only and read-write, numbered 0 to 2.
 */
namespace PelsaVik.Core.CommonTypes.Hierarchy
{
    public enum AccessCurrentRosterType
    {
        No=0,
        ReadOnly=1,
        ReadWrite=2,
    }
}
