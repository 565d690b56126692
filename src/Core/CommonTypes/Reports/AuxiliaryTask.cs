/*
 * Plain data holder for an auxiliary task in a report: its group, task type codes and
 * descriptions, selected date, statistic type and segment start time.
 */
using System;
using PelsaVik.Core.CommonTypes.Tasks;

namespace PelsaVik.Core.CommonTypes.Reports
{
	public class AuxiliaryTask
    {
		public string GroupCode { get; set; }

		public int GroupID { get; set; }
		
		public string GroupDescription { get; set; }
		
		public string TaskTypeCode { get; set; }
		
		public string TaskTypeDescription { get; set; }

        public DateTime SelectedDate { get; set; }

        public TaskStatisticType StatisticType { get; set; }

        public DateTime SegmentStart { get; set; }
    }
}
