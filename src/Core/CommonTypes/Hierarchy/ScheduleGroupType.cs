/*
 * Schedule group kinds: scheduling at 0, viewing at 1.
 */
namespace PelsaVik.Core.CommonTypes.Hierarchy
{
    public enum ScheduleGroupType
    {
        SchedulingType = 0,
        ViewingType = 1,
    }
}
