/*
 * Serializable query settings for future requests: schedule filter, group and unit lists, a date
 * period, code selections and flags for which sources to include; the constructor sets each member
 * it touches to null, false or None.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PelsaVik.Core.CommonTypes.Common
{
	[Serializable]
	[DataContract]
	public class FutureRequestsFilter
	{
		public FutureRequestsFilter()
		{
			ScheduleFilterID = null;
			UnitIDs = null;
			GroupIDs = null;
            DatePeriod = null;
            IsIncludeAutoAdd = false;
			Sources = IncludedSources.None;
        }

		[DataMember]
		public int? ScheduleFilterID { get; set; }

		[DataMember]
		public List<int> GroupIDs { get; set; }

		[DataMember]
		public List<int> UnitIDs { get; set; }

		[DataMember]
		public DateRange DatePeriod { get; set; }

		[DataMember]
		public bool IsIncludeAutoAdd { get; set; }

		[Serializable]
		[Flags]
		public enum IncludedSources
		{
			None = 0,
			AnnualPlanner = 1,
			RosterPlan = 2,
			BOSSRequests = 4,
			LeaveLink = 8,
			TermAssignments = 0x10
		}

		[DataMember]
		public IncludedSources Sources { get; set; }

        [DataMember]
        public bool IsShowLeave { get; set; }
		
		[DataMember]
		public int? AccrualID { get; set; }
		
		[DataMember]
		public bool IsOnlyWithCodes { get; set; }

		[DataMember]
		public int? ScheduleCodeSetID { get; set; }

		[DataMember]
		public List<int> ScheduleCodeSubSets { get; set; }

		[DataMember]
		public List<int> ScheduleCodeIDs { get; set; }
	}
}
