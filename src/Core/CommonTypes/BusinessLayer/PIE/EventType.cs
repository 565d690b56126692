/*
 * Event kinds for the PIE namespace, with None as zero and the rest numbered upward from one.
 */
namespace PelsaVik.Core.CommonTypes.BusinessLayer.PIE
{
    public enum EventType
    {
        None = 0,
        HR_IMPORT,
        PAY_EXPORT,
        PEAR,
        PIE_SLEEP,
        RT_EXPORT,
        TA_IMPORT,
        FSPLIT,
        WORKLOAD_LINK,
        HR_TALK_EXPORT
    }
}
