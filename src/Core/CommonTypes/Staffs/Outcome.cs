/*
 * Education outcome that stores the ID of the education type it belongs to, defaulting to 0. Its
 * Compare method throws, so lists of outcomes are sorted through the PropertyComparer that
 * GetComparer returns.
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
	[KnownType(typeof(PolyObject))]
	public class Outcome : PolyObject, IComparer<Outcome>, IAllowSortByProperty<Outcome> {
		[DataMember]
		public int EducationTypeID { get; set; }

		public Outcome() {
			Initialize();
		}

		/// <summary>
		/// Same default as EducationSubType, so an outcome not yet linked to a type shows
		/// EducationTypeID 0.
		/// </summary>
		private void Initialize() {
			EducationTypeID = 0;
		}

        // You should not use these interface methods, use them via the GeneralComparer class.
        public int Compare(Outcome x, Outcome y) {
			throw new System.NotSupportedException();
		}

		public IComparer<Outcome> GetComparer(string propertyName, ListSortDirection direction) {
			return new PropertyComparer<Outcome>(propertyName, direction);
		}
	}
}
