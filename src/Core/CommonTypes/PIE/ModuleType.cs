/*
 * HR link module kinds numbered 1 to 11, with None as 0; comparison and update pairs come first,
 * followed by the screen, accruals and rate updates.
 */
namespace PelsaVik.Core.CommonTypes.PIE
{
    public enum ModuleType
    {
        None = 0,
        HRLink_DemographicComparison = 1,
        HRLink_DemographicUpdate = 2,
        HRLink_HistoryComparison = 3,
        HRLink_HistoryUpdate = 4,
        HRLink_LeaveComparison = 5,
        HRLink_LeaveUpdate = 6,
        HRLink_Screen4Update = 7,
        HRLink_Screen5Update = 8,
        HRLink_AccrualsUpdate = 9,
        HRLink_Screen3Update = 10,
        HRLink_RateUpdate = 11
    }
}
