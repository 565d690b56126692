/*
 * Lightweight staff search result that can be built from a Staff or copied from another
 * StaffSearch. Through explicit interface implementations, instances compare, hash and test
 * equality by ID alone. They can also be sorted by any named property through PropertyComparer.
 */
using PelsaVik.Core.CommonTypes.Base;
using PelsaVik.Core.CommonTypes.Interfaces;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace PelsaVik.Core.CommonTypes.Staffs {
	public class StaffSearch : PolyObject, IComparer<StaffSearch>, IAllowSortByProperty<StaffSearch>, IEqualityComparer<StaffSearch> {
		public StaffSearch () {
		}

		/// <summary>
		/// Copies only the basic Staff fields, so Facility, Position, Unit, UnitID and Identifier
		/// stay null.
		/// </summary>
		public StaffSearch (Staff staff) {
			if (staff == null) {
				throw new ArgumentNullException (nameof (staff));
			}

			ID = staff.ID;
			Code = staff.Code;
			Descriptor =staff.Descriptor;
			IsActive = staff.IsActive;
			EmployeeID = staff.EmployeeID;
			LastName = staff.LastName;
			FirstName = staff.FirstName;
			TerminationDate = staff.TerminationDate;
		}
		/// <summary>
		/// Unlike the Staff constructor, this accepts a null source and then yields an empty
		/// result. Identifier is not copied.
		/// </summary>
		public StaffSearch (StaffSearch staffSearch) {
			if (staffSearch != null) {
				ID = staffSearch.ID;
				Code = staffSearch.Code;
				Descriptor = staffSearch.Descriptor;
				IsActive = staffSearch.IsActive;
				EmployeeID = staffSearch.EmployeeID;
				LastName = staffSearch.LastName;
				FirstName = staffSearch.FirstName;
				TerminationDate = staffSearch.TerminationDate;
				Facility = staffSearch.Facility;
				Position = staffSearch.Position;
				Unit = staffSearch.Unit;
				UnitID = staffSearch.UnitID;
			}
		}

		[DataMember]
		public string EmployeeID { get; set; }

		[DataMember]
		public string LastName { get; set; }

		[DataMember]
		public string FirstName { get; set; }

		[DataMember]
		public DateTime? TerminationDate { get; set; }

		[DataMember]
		public string Facility { get; set; }
		[DataMember]
		public string Position { get; set; }
		[DataMember]
		public string Unit { get; set; }
		[DataMember]
		public int? UnitID { get; set; }
		[DataMember]
		public string Identifier { get; set; }

		/// <summary>
		/// A null argument makes the pair compare as equal instead of throwing. Otherwise the
		/// result is the ID difference: for example, IDs 10 and 4 give 6.
		/// </summary>
		int IComparer<StaffSearch>.Compare (StaffSearch x, StaffSearch y) {
			if (x == null || y == null) {
				return 0;
			}

			return x.ID - y.ID;
		}

		/// <summary>
		/// Any null argument gives false, even when both arguments are null.
		/// </summary>
		bool IEqualityComparer<StaffSearch>.Equals (StaffSearch x, StaffSearch y) {
			return x != null && y != null && x.ID == y.ID;
		}

		IComparer<StaffSearch> IAllowSortByProperty<StaffSearch>.GetComparer (string propertyName, ListSortDirection direction) {
			return new PropertyComparer<StaffSearch> (propertyName, direction);
		}

		/// <summary>
		/// Hashes the ID only, matching Equals, so results with the same ID get the same hash; null
		/// hashes to 0.
		/// </summary>
		int IEqualityComparer<StaffSearch>.GetHashCode (StaffSearch obj) {
			if (obj == null) {
				return 0;
			}

			return obj.ID.GetHashCode ();
		}
	}
}
