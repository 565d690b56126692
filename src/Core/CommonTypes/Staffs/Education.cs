/*
 * Staff education record linking a staff member to an education type, an optional subtype and an
 * optional outcome, with dates, a decimal number and a short text field. Each link is kept both as
 * an object and as its ID. The fluent Set methods update each pair together and return the same
 * instance, so calls can be chained. Sorting goes through the PropertyComparer from GetComparer,
 * because the direct Compare method refuses to run.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using PelsaVik.Core.CommonTypes.Base;
using PelsaVik.Core.CommonTypes.CustomAttributes;
using PelsaVik.Core.CommonTypes.Interfaces;

namespace PelsaVik.Core.CommonTypes.Staffs {
	[Serializable]
	[DataContract]
	[KnownType(typeof(PolyObject))]
	public class Education : PolyObject, IComparer<Education>, IAllowSortByProperty<Education> {
		[DataMember]
		public int StaffID { get; set; }

		[DataMember]
		public int EducationTypeID { get; set; }

		[DataMember]
		public EducationType EducationType { get; set; }

		[DataMember]
		public int? EducationSubTypeID { get; set; }

		[DataMember]
		public EducationSubType EducationSubType { get; set; }

		[DataMember]
		public DateTime? StartDate { get; set; }

		[DataMember]
		public DateTime? EndDate { get; set; }

		/// <summary>
		/// Validation allows up to six digits before an optional point and up to two after it, such
		/// as 123456.78, displayed with format 0.00. The length pattern caps the text at 9
		/// characters, which is exactly the length of 123456.78.
		/// </summary>
		[DataMember]
		[Validation (LengthPattern = @"^.{1,9}$", Format = "0.00", FormatPattern = @"^\d{1,6}\.{0,1}\d{0,2}$", AllowCharsPattern = "^[0-9]|\\.$")]
		public decimal NNumber { get; set; }

		[DataMember]
		[Validation (LengthPattern = @"^.{0,50}$")]
		public string UD { get; set; }

		[DataMember]
		public int? OutcomeID { get; set; }

		[DataMember]
		public Outcome Outcome { get; set; }

		public Education () {
			Initialize ();
		}

		private void Initialize () {
			StaffID = 0;
			EducationTypeID = 0;
			EducationSubTypeID = null;
			NNumber = 0;
			UD = string.Empty;
			OutcomeID = null;
			StartDate = null;
			EndDate = null;
			Outcome = null;
			EducationType = null;
			EducationSubType = null;
		}

		/// <summary>
		/// A null subType is ignored, and SetType below does the same, so the existing object and
		/// ID stay in place.
		/// </summary>
		public Education SetSubType(EducationSubType subType) {
			if(subType!=null) {
				EducationSubType = subType;
				EducationSubTypeID = subType.ID;
			}

			return this;
		}
		public Education SetType (EducationType type) {
			if (type != null) {
				EducationType = type; 
				EducationTypeID = type.ID;
			}

			return this;
		}

		/// <summary>
		/// Unlike the two setters above, this accepts null and then clears both Outcome and
		/// OutcomeID.
		/// </summary>
		public Education SetOutcome(Outcome outcome) {
			Outcome = outcome;
			OutcomeID = outcome?.ID;
			return this;
		}

		// You should not use these interface methods, use them via the GeneralComparer class.
		public int Compare (Education x, Education y) {
			throw new NotSupportedException ();
		}

		public IComparer<Education> GetComparer (string propertyName, ListSortDirection direction) {
			return new PropertyComparer<Education> (propertyName, direction);
		}
	}
}
