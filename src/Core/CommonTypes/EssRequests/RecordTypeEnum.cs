/*
 * Request record kinds as the single bits 1, 2, 4 and 8, without a Flags attribute; None is 0.
 */
namespace PelsaVik.Core.CommonTypes.EssRequests
{
    public enum RecordTypeEnum
    {
        None=0,
        EarlyRequests  = 1,
        LateRequests=2,
        CurrentRequests=4,
        EnterRequests=8
    }
}
