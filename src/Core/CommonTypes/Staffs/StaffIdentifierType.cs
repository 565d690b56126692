/*
 * Ordered identifier type whose IsSecure flag is derived from SecureID.
 */
using System;
using System.Runtime.Serialization;
using PelsaVik.Core.CommonTypes.Base;

namespace PelsaVik.Core.CommonTypes.Staffs {

	[Serializable]
	[DataContract]
	[KnownType(typeof(PolyObject))]
	public class StaffIdentifierType : PolyOrderedObject {
		/// <summary>
		/// Any non-null SecureID, even 0, makes the type secure. The flag is not a DataMember, so
		/// it is recomputed from SecureID after deserialization.
		/// </summary>
		public bool IsSecure => SecureID != null;

		[DataMember]
		public int? SecureID { get; set; }

		[DataMember]
		public string SecureSTRINGID { get; set; }
	}
}
