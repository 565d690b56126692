/*
 * Education subtype that records the ID of its parent education type, defaulting to 0. It can be
 * sorted only through the PropertyComparer from GetComparer, since its Compare method throws
 * NotSupportedException.
 */
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;
using PelsaVik.Core.CommonTypes.Interfaces;
using System.ComponentModel;
using PelsaVik.Core.CommonTypes.Base;

namespace PelsaVik.Core.CommonTypes.Staffs {
	[Serializable]
	[DataContract]
	[KnownType(typeof(PolyObject))]
	public class EducationSubType : PolyObject, IComparer<EducationSubType>, IAllowSortByProperty<EducationSubType> {
		[DataMember]
		public int EducationTypeID { get; set; }

		public EducationSubType() {
			Initialize();
		}

		private void Initialize() {
			EducationTypeID = 0;
		}

		// You should not use these interface methods, use them via the GeneralComparer class.
		public int Compare(EducationSubType x, EducationSubType y) {
			throw new System.NotSupportedException();
		}

		/// <summary>
		/// Builds a new PropertyComparer on each call, ordering by the named property in the given
		/// direction.
		/// </summary>
		public IComparer<EducationSubType> GetComparer(string propertyName, ListSortDirection direction) {
			return new PropertyComparer<EducationSubType>(propertyName, direction);
		}
	}
}
