/*
 * Ordered hierarchy entity holding a facility ID and a flag. The constructor resets them to 0 and
 * false through Initialize.
 */
using System;
using System.Runtime.Serialization;
using PelsaVik.Core.CommonTypes.Base;

namespace PelsaVik.Core.CommonTypes.Hierarchy
{
	[KnownType(typeof(PolyObject))]
	[DataContract]
	[Serializable]
	public class Division : PolyOrderedObject
	{
		[DataMember]
		public int FacilityID { get; set; }
		[DataMember]
		public bool IsForDlHr { get; set; }

		public Division()
		{
			Initialize();
		}

		void Initialize()
		{
			FacilityID = 0;
			IsForDlHr = false;
		}
	}
}
