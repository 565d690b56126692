/*
 * Staff due-date reminder record. It ties a staff member to a due-date type and an optional
 * subtype, with optional start and end dates, an extension text and an exclusion flag. The type
 * and subtype objects are carried alongside their IDs. Three read-only properties expose their
 * descriptor, warning and title, giving an empty string when the object is absent. Sorting is by
 * ID through the explicit comparer, or by property through PropertyComparer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using PelsaVik.Core.CommonTypes.Base;
using PelsaVik.Core.CommonTypes.CodeSetup;
using PelsaVik.Core.CommonTypes.CustomAttributes;
using PelsaVik.Core.CommonTypes.Interfaces;

namespace PelsaVik.Core.CommonTypes.Staffs {
	[Serializable]
	[DataContract]
	[KnownType (typeof (PolyObject))]
	public class DueDateReminder : PolyOrderedObject, IComparer<DueDateReminder>, IAllowSortByProperty<DueDateReminder> {

		/// <summary>
		/// Allows 0 to 20 characters, so the empty default passes.
		/// </summary>
		[DataMember]
		[Validation (LengthPattern = @"^.{0,20}$")]
		public string DueDateExtend { get; set; } = string.Empty;

		public DueDateReminder () { }

		[DataMember]
		public int StaffID { get; set; }

		[DataMember]
		public int DueDateTypeID { get; set; }

		[DataMember]
		public int? DueDateSubTypeID { get; set; }

		[DataMember]
		public DateTime? DueDate { get; set; }

		[DataMember]
		public DateTime? DueDateEnd { get; set; }

		[DataMember]
		public DueDateType DueDateTypeValue { get; set; }

		[DataMember]
		public DueDateSubType DueDateSubType { get; set; }

		/// <summary>
		/// A missing DueDateTypeValue and a null Descriptor both give an empty string; the two
		/// properties below follow the same rule.
		/// </summary>
		public string DueDateTypeDescriptor => DueDateTypeValue?.Descriptor ?? string.Empty;
		public string DueDateTypeWarning => DueDateTypeValue?.ExpirationWarning ?? string.Empty;
		public string DueDateSubTypeTitle => DueDateSubType?.Title ?? string.Empty;

		[DataMember]
		public bool IsExcluded { get; set; }

        IComparer<DueDateReminder> IAllowSortByProperty<DueDateReminder>.GetComparer (string propertyName, ListSortDirection direction) {
			return new PropertyComparer<DueDateReminder> (propertyName,direction);
		}

        /// <summary>
        /// Throws on a null argument; otherwise it returns the ID difference. For example, IDs 2
        /// and 5 give -3, so x sorts first.
        /// </summary>
        int IComparer<DueDateReminder>.Compare(DueDateReminder x, DueDateReminder y) {
			if (x == null) {
				throw new ArgumentNullException (nameof (x));
			}
			if (y == null) {
				throw new ArgumentNullException(nameof (y));
			}
			return x.ID - y.ID;
		}
    }
}
