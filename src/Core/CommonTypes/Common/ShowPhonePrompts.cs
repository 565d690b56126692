/*
 * Phone prompt choices from Home, the default 0, through Cell at 3.
 */
namespace PelsaVik.Core.CommonTypes.Common
{
    public enum ShowPhonePrompts
    {
        Home = 0,
        Alt = 1,
        Alt2 = 2,
        Cell = 3,
    }
}
