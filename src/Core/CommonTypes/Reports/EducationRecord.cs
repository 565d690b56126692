/*
 * Education report row for one staff education entry, holding type, subtype and outcome codes,
 * dates, cost and position. It is sorted only through GetComparer, which builds a PropertyComparer
 * for a named property and direction, because the IComparer Compare method always throws. Nullable
 * IDs and dates let a missing subtype, outcome or period stay empty instead of zero.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using PelsaVik.Core.CommonTypes.Base;
using PelsaVik.Core.CommonTypes.Interfaces;


namespace PelsaVik.Core.CommonTypes.Reports 
{
	[Serializable]
	[DataContract]
	[KnownType(typeof(PolyObject))]
	public class EducationRecord : EducationBase, IComparer<EducationRecord>, IAllowSortByProperty<EducationRecord>
	{
		[DataMember]
		public int EducationTypeID {get;set;}
		[DataMember]
		public int? EducationSubTypeID {get;set;}
		[DataMember]
		public string EducationTypeCode {get;set;}
		[DataMember]
		public string EducationSubTypeCode {get;set;}
		[DataMember]
		public string EducationTypeDesc {get;set;}
		[DataMember]
		public string EducationSubTypeDesc {get;set;}
		[DataMember]
		public decimal NNumber {get;set;}
		[DataMember]
		public string UD {get;set;}
		[DataMember]
		public int? OutcomeID {get;set;}
		[DataMember]
		public string OutcomeCode {get;set;}
		[DataMember]
		public string OutcomeDesc {get;set;}
		[DataMember]
		public DateTime? StartDate {get;set;}
		[DataMember]
		public DateTime? EndDate {get;set;}
		[DataMember]
		public string StaffUnitDescription {get;set;}
		[DataMember]
		public string StaffPosition {get;set;}
		[DataMember]
		public int StaffPositionID {get;set;}
		[DataMember]
		public decimal Dollar {get;set;}
		[DataMember]
		public string EmployeeID {get;set;}

		public EducationRecord()
		{
			Initialize();
		}

		/// <summary>
		/// Subtype and outcome IDs and both dates start null, meaning not set, while text starts
		/// empty and numbers start at zero.
		/// </summary>
		private void Initialize()
		{
			EducationTypeID = 0;
			EducationSubTypeID = null;
			EducationTypeCode = string.Empty;
			EducationSubTypeCode = string.Empty;
			EducationTypeDesc = string.Empty;
			EducationSubTypeDesc = string.Empty;
			NNumber = 0;
			UD = string.Empty;
			OutcomeID = null;
			OutcomeCode = string.Empty;
			OutcomeDesc = string.Empty;
			StartDate = null;
			EndDate = null;
			StaffUnitDescription = string.Empty;
			StaffPosition = string.Empty;
			StaffPositionID = 0;
			Dollar = 0;
			EmployeeID = string.Empty;

		}
		/// <summary>
		/// Direct comparison is not supported, use GetComparer instead
		/// </summary>
		public int Compare(EducationRecord x, EducationRecord y)
		{
			// Always throws NotSupportedException, so passing a record itself as the comparer to a
			// sort fails at the first comparison.
			throw new NotSupportedException();
		}

		/// <summary>
		/// Returns a new comparer on each call, keyed on the given property name and
		/// ListSortDirection.
		/// </summary>
		public IComparer<EducationRecord> GetComparer(string propertyName, ListSortDirection direction)
		{
			return new PropertyComparer<EducationRecord>(propertyName, direction);
		}
	}
}
