/*
 * Unit within a facility, optionally within a division, holding census, unit-of-service,
 * cost-center, ratio and decimals settings plus its schedule groups. The constructor gives a new
 * unit ID -1, empty strings, zeros and null optional values. Groups and Contact are not set there
 * and stay null. As an IComparer, it orders units by ID.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using PelsaVik.Core.CommonTypes.Base;
using PelsaVik.Core.CommonTypes.Interfaces;

namespace PelsaVik.Core.CommonTypes.Hierarchy
{
	[KnownType(typeof(PolyObject))]
	[DataContract]
	[Serializable]
	public class Unit : PolyOrderedObject, IAllowSortByProperty<Unit>, IComparer<Unit>
	{
		[DataMember]
		public int FacilityID { get; set; }
		[DataMember]
		public int? DivisionID { get; set; }
		[DataMember]
		public List<int> Clusters { get; set; }
		[DataMember]
		public int? UserID { get; set; }
		[DataMember]
		public string Census { get; set; }
		[DataMember]
		public string UnitOfService { get; set; }
		[DataMember]
		public string CostCenter { get; set; }
		[DataMember]
		public decimal DaysInYear { get; set; }
		[DataMember]
		public byte	IsPoolUnit { get; set; }
		[DataMember]
		public DateTime? UnitDeletedDate { get; set; }
		[DataMember]
		public string UoSCalc { get; set; }
		[DataMember]
		public byte UseFlexTrg { get; set; }
		[DataMember]
		public decimal Ratio { get; set; }
		[DataMember]
		public string Facility { get; set; }
		[DataMember]
		public List<ScheduleGroup> Groups { get; set; }
		[DataMember]
		public int Decimals { get; set; }
		[DataMember]
		public string Contact { get; set; }

		public Unit()
		{
			Initialize();
		}
		
		private void Initialize()
		{
			ID = -1;
			FacilityID = 0;
			DivisionID = null;
			Clusters = null;
			UserID = null;
			Census = String.Empty;
			UnitOfService = String.Empty;
			CostCenter = String.Empty;
			DaysInYear = 0;
			IsPoolUnit = 0;
			UnitDeletedDate = null;
			// Starts as one space, unlike the other text fields, which start empty.
			UoSCalc = " ";
			UseFlexTrg = 0;
			Ratio = 0;
			Facility = String.Empty;
			Decimals = 0;
		}

		#region IAllowSortByProperty Members

		/// <summary>
		/// Builds a new property-based comparer on each call without using this instance's data, so
		/// any Unit can supply it.
		/// </summary>
		public IComparer<Unit> GetComparer(string propertyName, ListSortDirection direction)
		{
			return new PropertyComparer<Unit>(propertyName, direction);
		}

		#endregion


		#region IComparer Members

		public int Compare(Unit x, Unit y)
		{
			// Null arguments throw instead of being ordered.
			if (x == null) { throw new ArgumentNullException("x"); }
			if (y == null) { throw new ArgumentNullException("y"); }
			// With IDs 10 and 12 the result is -2, so x sorts before y.
			return x.ID - y.ID;
		}

		#endregion
	}
}
