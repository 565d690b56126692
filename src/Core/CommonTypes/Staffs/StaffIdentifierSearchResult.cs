using System;
using System.Runtime.Serialization;
using PelsaVik.Core.CommonTypes.Base;

namespace PelsaVik.Core.CommonTypes.Staffs {

	/// <summary>
	/// Search row that adds the user and employee details to a staff identifier.
	/// </summary>
	[Serializable]
	[DataContract]
	[KnownType(typeof(PolyObject))]
	public sealed class StaffIdentifierSearchResult : StaffIdentifier {
		[DataMember]
		public int UserID { get; set; }

		[DataMember]
		public DateTime? TerminationDate { get; set; }

		/// <summary>
		/// A null TerminationDate counts as never terminated; a date of today still counts as
		/// employed until the day is over. The private setter ignores the value read back, which is
		/// always recomputed from TerminationDate.
		/// </summary>
		[DataMember]
		public bool IsEmployeeNotFired { get => TerminationDate.GetValueOrDefault(DateTime.MaxValue) >= DateTime.Today; private set { } }

		[DataMember]
		public string EmployeeID { get; set; }

		/// <summary>
		/// A missing termination date prints as an empty string.
		/// </summary>
		public override string ToString () {
			return
				$@"Staff ID: {StaffID}, User ID: {UserID}, Employee ID {EmployeeID}, TerminationDate: {(TerminationDate.HasValue ? TerminationDate.Value.ToShortDateString () : string.Empty)}";
		}
	}
}
