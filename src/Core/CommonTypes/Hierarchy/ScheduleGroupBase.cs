/*
 * Common base for schedule and viewing groups, holding a group type, a facility name and ID lists
 * for positions, schedule codes and skills. A new instance has ID -1, an empty facility name and
 * null lists, so callers must check the lists before use.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using PelsaVik.Core.CommonTypes.Base;


namespace PelsaVik.Core.CommonTypes.Hierarchy
{
	[KnownType(typeof(PolyObject))]
	[DataContract(IsReference = true)]
	[Serializable]
	public class ScheduleGroupBase : PolyOrderedObject
	{
		[DataMember]
		public ScheduleGroupType Type { get; set; }
		[DataMember]
		public string Facility { get; set; }
		[DataMember]
		public List<int> Positions { get; set; }
		[DataMember]
		public List<int> ScheduleCodes { get; set; }
		[DataMember]
		public List<int> Skills { get; set; }
		[DataMember]
		public bool IsExcludedSkills { get; set; }
		[DataMember]
		public int? MemorizedReportID { get; set; }

		public ScheduleGroupBase()
		{
			Initialize();
		}

		private void Initialize()
		{
			ID = -1;
			Type = ScheduleGroupType.SchedulingType;
			Facility = String.Empty;
			MemorizedReportID = null;
			Skills = null;
			ScheduleCodes = null;
			Positions = null;
		}
	}
}
