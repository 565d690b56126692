/*
 * Ordered education type with a secure flag and an optional localized string ID, both reset by the
 * constructor. As with the other education lookups, Compare throws, and sorting uses the
 * PropertyComparer from GetComparer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using PelsaVik.Core.CommonTypes.Base;
using PelsaVik.Core.CommonTypes.Interfaces;

namespace PelsaVik.Core.CommonTypes.Staffs {
	[Serializable]
	[DataContract]
	[KnownType (typeof (PolyObject))]
	public class EducationType : PolyOrderedObject, IComparer<EducationType>, IAllowSortByProperty<EducationType> {
		[DataMember]
		public bool IsSecure { get; set; }

		[DataMember]
		public int? LocalStringID { get; set; }

		/// <summary>
		/// DataContractSerializer does not run constructors, so these defaults apply only to
		/// instances created with new.
		/// </summary>
		public EducationType () {
			IsSecure = false;
			LocalStringID = null;
		}

		// You should not use these interface methods, use them via the GeneralComparer class.
		public int Compare (EducationType x, EducationType y) {
			throw new System.NotSupportedException ();
		}

		public IComparer<EducationType> GetComparer (string propertyName, ListSortDirection direction) {
			return new PropertyComparer<EducationType> (propertyName, direction);
		}
	}
}
