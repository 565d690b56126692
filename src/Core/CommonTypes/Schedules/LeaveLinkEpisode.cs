/*
 * Plain property bag, without data-contract attributes, describing one leave episode of a staff
 * member on a roster date: hours, start and end time strings, schedule code ID, link status and
 * review flags.
 */
using PelsaVik.Core.CommonTypes.Base;

namespace PelsaVik.Core.CommonTypes.Schedules
{
    public class LeaveLinkEpisode : PolyObject
    {
        public int StaffID { get; set; }
        public decimal Hours { get; set; }
        public System.DateTime RostDate { get; set; }
        public string TimeStart { get; set; }
        public string TimeEnd { get; set; }
        public int SCodeID { get; set; }
        public LeaveLinkStatus Status { get; set; }
        public bool IsPostCutOff { get; set; }
        public bool IsReviewed { get; set; }
        public Schedule.ScheduleCodesEnum ScheduleState { get; set; }
    }
}
