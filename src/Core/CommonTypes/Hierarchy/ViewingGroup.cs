/*
 * Variant of ScheduleGroupBase that collects schedule groups, units and content entries. A new
 * instance has all three lists null, so they must be assigned before items can be added.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using PelsaVik.Core.CommonTypes.Base;

namespace PelsaVik.Core.CommonTypes.Hierarchy
{
	[KnownType(typeof(PolyObject))]
	[DataContract]
	[Serializable]
	public class ViewingGroup : ScheduleGroupBase
	{
		[DataMember]
		public List<ScheduleGroup> Groups { get; set; }
		[DataMember]
		public List<Unit> Units { get; set; }
		[DataMember]
		public List<ViewingGroupContent> ViewingGroupContents { get; set; }

		public ViewingGroup()
		{
			Initialize();
		}

		void Initialize()
		{
			Groups = null;
			Units = null;
			ViewingGroupContents = null;
		}
	}
}
