/*
 * Schedule group with a unit link, request limits and access settings for past, current and future
 * periods. BossGroup is computed, not stored: it is NoBoss only while all four access settings are
 * No. FutureCreatePeriodsLimit and BossGroup carry no DataMember, so they are left out of the data
 * contract. The class is also its own ID-based comparer and equality comparer, so any instance can
 * be passed to sort or set APIs. IsReference keeps shared references intact in serialized graphs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using PelsaVik.Core.CommonTypes.Base;
using PelsaVik.Core.CommonTypes.Interfaces;

namespace PelsaVik.Core.CommonTypes.Hierarchy
{
	[KnownType(typeof(ScheduleGroupBase))]
	[DataContract(IsReference = true)]
	[Serializable]
	public class ScheduleGroup : ScheduleGroupBase ,IAllowSortByProperty<ScheduleGroup>, IComparer<ScheduleGroup>, IEqualityComparer<ScheduleGroup>
	{
		/// <summary>
		/// Nested limits entry. A new one has ID -1, zero minimum FTE and maximum value, and no
		/// maximum FTE.
		/// </summary>
		public class RequestLimits : PolyObject
		{
			[DataMember]
			public Decimal MinFTE { get; set; }
			[DataMember]
			public Decimal? MaxFTE { get; set; }
			[DataMember]
			public Decimal MaxValue { get; set; }


			public RequestLimits()
			{
				Initialize();
			}

			void Initialize()
			{
				ID = -1;
				MinFTE = Decimal.Zero;
				MaxFTE = null;
				MaxValue = Decimal.Zero;
			}
		}

		[DataMember]
		public int UnitID { get; set; }
		[DataMember]
		public List<ScheduleGroup.RequestLimits> BOSSRequestLimits { get; set; }
		[DataMember]
		public bool AutoFlow { get; set; }
		[DataMember]
		public GroupRestrictionType RestrictionType { get; set; }
		[DataMember]
		public RequestsInPastType RequestsInPast { get; set; }
		[DataMember]
		public AccessPastPeriodsType AccessPastPeriods { get; set; }
		[DataMember]
		public AccessCurrentRosterType AccessCurrentRoster { get; set; }
		[DataMember]
		public AccessFuturePeriodsType AccessFuturePeriods { get; set; }
		[DataMember]
		public int AccessFuturePeriodsCount { get; set; }
		


		[DataMember]
		public Unit Unit { get; set; }
		/// <summary>
		/// Not a DataMember, so this value does not survive data-contract serialization.
		/// </summary>
		public int FutureCreatePeriodsLimit { get; set; }
		public BossSpecific BossGroup
		{
			get
			{
				// data restriction, that decides the group saatuse: Boss or non Boss
				if (RequestsInPastType.No == RequestsInPast &&
					AccessPastPeriodsType.No == AccessPastPeriods &&
					AccessCurrentRosterType.No == AccessCurrentRoster &&
					AccessFuturePeriodsType.No == AccessFuturePeriods)
				{
					return BossSpecific.NoBoss;
				}
				else
				{
					return BossSpecific.Boss;
				}
			}
		}

		public ScheduleGroup()
		{
			Initialize();
		}

		void Initialize()
		{
			UnitID = 0;
			Unit = null;
			AutoFlow = false;
			RestrictionType = GroupRestrictionType.None;
			RequestsInPast = RequestsInPastType.No;
			AccessPastPeriods = AccessPastPeriodsType.No;
			AccessCurrentRoster = AccessCurrentRosterType.No;
			AccessFuturePeriods = AccessFuturePeriodsType.No;
			AccessFuturePeriodsCount = 0;
			BOSSRequestLimits = null;
			FutureCreatePeriodsLimit = 0;
		}

		/// <summary>
		/// chaining method to create fluent concept
		/// </summary>
		/// <param name="unit">unit</param>
		/// <returns>this ScheduleGroup instance</returns>
		public ScheduleGroup SetUnit(Unit unit)
		{
			// A null unit leaves UnitID and Unit unchanged, but this instance is still returned so
			// that chained calls continue.
			if(unit != null)
			{
				UnitID = unit.ID;
				Unit = unit;
			}

			return this;
		}

		#region IAllowSortByProperty Members

		public IComparer<ScheduleGroup> GetComparer(string propertyName, ListSortDirection direction)
		{
			return new PropertyComparer<ScheduleGroup>(propertyName, direction);
		}

		#endregion


		#region IComparer Members

		public int Compare(ScheduleGroup x, ScheduleGroup y)
		{
			// Null arguments throw here, whereas Equals returns false for them.
			if (x == null) { throw new ArgumentNullException("x"); }
			if (y == null) { throw new ArgumentNullException("y"); }
			// Orders by ID difference: with IDs 7 and 3 the result is 4, so x sorts after y.
			return x.ID - y.ID;
		}

		#endregion


		#region IEqualityComparer Members

		public bool Equals(ScheduleGroup x, ScheduleGroup y)
		{
			// A null on either side, including two nulls, yields false.
			if (x == null || y == null) { return false; }
			return x.ID == y.ID;
		}

		public int GetHashCode(ScheduleGroup obj)
		{
			if (obj == null) { throw new ArgumentNullException("obj"); }
			// The hash is taken from the lowercase ToString text, not from the ID that Equals
			// compares.
			return obj.ToString().ToLower().GetHashCode();
		}

		#endregion

	}
}
