/*
 * Default message channel; the values skip 1, so SMS is 2 and Email is 3.
 */
namespace PelsaVik.Core.CommonTypes.Common
{
    public enum DefaultMessageMethod
    {
        NotSet = 0,
        SMS = 2,
        Email = 3
    }
}
