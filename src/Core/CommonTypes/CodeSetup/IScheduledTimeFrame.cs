/*
 * Contract for a time frame: start and end text, hours, a work-paid code, and read-only checks for
 * an empty start or end.
 */
namespace PelsaVik.Core.CommonTypes.CodeSetup
{
    public interface IScheduledTimeFrame
    {
        string WorkPaid { get; set; }
        string TimeStart { get; set; }
        string TimeEnd { get; set; }
        decimal Hours { get; set; }
        bool IsStartsEmpty { get; }
        bool IsEndsEmpty { get; }
    }
}
