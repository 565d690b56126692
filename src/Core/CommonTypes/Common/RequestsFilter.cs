/*
 * Request filter choices 1 to 3; no member has the default value 0.
 */
namespace PelsaVik.Core.CommonTypes.Common
{
    public enum RequestsFilter
    {
        All = 1,
        Select = 2,
        PendingAndOnHold = 3,
    }
}
