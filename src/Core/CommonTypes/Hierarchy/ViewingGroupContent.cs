/*
 * Entry of IDs tying together a schedule group, a viewing group, a staff member and a position,
 * plus a multi-history ID and two flags. The constructor zeroes every ID and clears both flags, so
 * an unfilled entry reads as all zeros and false.
 */
using System;
using System.Runtime.Serialization;
using PelsaVik.Core.CommonTypes.Base;

namespace PelsaVik.Core.CommonTypes.Hierarchy
{
	[KnownType(typeof(PolyObject))]
	[DataContract]
	[Serializable]
	public class ViewingGroupContent : PolyObject
	{
		[DataMember]
		public int ScheduleGroupID { get; set; }
		[DataMember]
		public int ViewingGroupID { get; set; }
		[DataMember]
		public int StaffID { get; set; }
		[DataMember]
		public int PositionID { get; set; }
		[DataMember]
		public int MultiHistoryID { get; set; }
		[DataMember]
		public bool MultiHistory { get; set; }

		[DataMember]
		public bool IsAutoAdded { get; set; }

		public ViewingGroupContent()
		{
			Initialize();
		}

		void Initialize()
		{
			ScheduleGroupID = 0;
			ViewingGroupID = 0;
			StaffID = 0;
			PositionID = 0;
			MultiHistoryID = 0;
			MultiHistory = false;
			IsAutoAdded = false;
		}
	}
}
