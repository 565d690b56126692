/*
 * Data contract linking a staff member, by StaffID, to an identifier type, by
 * StaffIdentifierTypeID.
 */
using System;
using System.Runtime.Serialization;
using PelsaVik.Core.CommonTypes.Base;

namespace PelsaVik.Core.CommonTypes.Staffs {



	[Serializable]
	[DataContract]
	[KnownType (typeof (PolyObject))]
	public class StaffIdentifier : PolyObject {
		[DataMember]
		public int StaffID { get; set; }
		[DataMember]
		public int StaffIdentifierTypeID { get; set; }
	}
}
