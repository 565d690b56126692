/*
 * Request statuses stored in a byte, with Pending as the default 0.
 */
namespace PelsaVik.Core.CommonTypes.EssRequests
{
    public enum ESSStatus : byte
    {
        Pending = 0,
        Hold = 1,
        Add = 2,
        Reject = 3,
        Replace = 4,
    }
}
