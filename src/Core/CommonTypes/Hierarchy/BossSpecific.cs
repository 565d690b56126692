/*
 * A boss marker, with NoBoss at 0 and Boss at 1.
 */
namespace PelsaVik.Core.CommonTypes.Hierarchy
{
    public enum BossSpecific
    {
        NoBoss = 0,
        Boss = 1,
    }
}
