using System;
using System.Runtime.Serialization;
using PelsaVik.Core.CommonTypes.Base;

namespace PelsaVik.Core.CommonTypes.Schedules
{
	/// <summary>
	/// Every tracked field has a DataMember so it travels between services and clients; a property
	/// without one is dropped on the wire.
	/// </summary>
	[KnownType(typeof(PolyObject))]
	[DataContract]
	[Serializable]
	public class ScheduleStatus: PolyObject
	{
		[DataMember]
		public int GroupID { get; set; }
		[DataMember]
		public DateTime PeriodBeg { get; set; }
		[DataMember]
		public bool PatDemand { get; set; }
		[DataMember]
		public bool StaffReq { get; set; }
		[DataMember]
		public bool Assign { get; set; }
		[DataMember]
		public bool PtrnOptimized { get; set; }
		[DataMember]
		public bool SchCreated { get; set; }
		[DataMember]
		public bool RequestReadOnly { get; set; }
		[DataMember]
		public bool Finalized { get; set; }
		[DataMember]
		public DateTime? FinalDate { get; set; }
		[DataMember]
		public bool IsPublished { get; set; }
		[DataMember]
		public ScheduleMethod SchMethod { get; set; }
		[DataMember]
		public DateTime? RqDate { get; set; }//This is the settings for Request
		[DataMember]
		public int? RqUserID { get; set; }//This is the settings for Request
		[DataMember]
		public ScheduleAction RqType { get; set; }//This is the settings for Request
		[DataMember]
		public DateTime? SqDate { get; set; }//This is the settings for Schedule, Organizing Sch
		[DataMember]
		public int? SqUserID { get; set; }//This is the settings for Organizing Schedule
		[DataMember]
		public ScheduleAction SqType { get; set; }//This is the settings for Organizing Schedule
		[DataMember]
		public DateTime? PublishedDate { get; set; }//This is the setting for Published Schedule
		[DataMember]
		public int? PublishedUserID { get; set; }//This is the setting for Published Schedule
		[DataMember]
		public ScheduleAction PublishedType { get; set; }//This is the setting for Published Schedule
		/// <summary>
		/// Authorization keeps a user and type but no date of its own.
		/// </summary>
		[DataMember]
		public int? SaUserID { get; set; }//This is the settings for Authorization of Request
		[DataMember]
		public ScheduleAction SaType { get; set; }//This is the settings for Authorization of Request

		/// <summary>
		/// DataContractSerializer does not run this constructor, so these defaults apply only to
		/// objects built in code.
		/// </summary>
		public ScheduleStatus()
		{
			Initialize();
		}

		void Initialize()
		{
			GroupID = 0;
			PeriodBeg = default(DateTime);
			PatDemand = false;
			StaffReq = false;
			Assign = false;
			PtrnOptimized = false;
			SchCreated = false;
			RequestReadOnly = false;
			Finalized = false;
			FinalDate = default(DateTime?);
			IsPublished = false;
			// Each enum starts at its explicit not-set member, so a fresh status reads as no
			// method and no action rather than the first real value.
			SchMethod = ScheduleMethod.NOT_SET;
			RqDate = default(DateTime?);
			RqUserID = default(int?);
			RqType = ScheduleAction.NUM_SCH_ACTION_NOT_SET;
			SqDate = default(DateTime?);
			SqUserID = default(int?);
			SqType = ScheduleAction.NUM_SCH_ACTION_NOT_SET;
			PublishedDate = default(DateTime?);
			PublishedUserID = default(int?);
			PublishedType = ScheduleAction.NUM_SCH_ACTION_NOT_SET;
			SaUserID = default(int?);
			SaType = ScheduleAction.NUM_SCH_ACTION_NOT_SET;
		}
	}
}
