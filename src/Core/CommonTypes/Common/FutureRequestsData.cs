/*
 * Bundles a FutureRequestsFilter with the staff, history, group membership and auto-add lists
 * loaded for it, plus the Requests and LeaveLinkEpisodes that callers assign afterwards. The
 * filter properties redeclared with new read through to the stored filter. Nested StaffInGroup and
 * SelectedStaff record, per group, which staff were picked and from which SelectedSource.
 */
using PelsaVik.Core.CommonTypes.Schedules;
using PelsaVik.Core.CommonTypes.Staffs;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

using static PelsaVik.Core.CommonTypes.Common.FutureRequestsFilter;
using static PelsaVik.Core.CommonTypes.Schedules.Schedule;

namespace PelsaVik.Core.CommonTypes.Common
{
	public sealed class FutureRequestsData : FutureRequestsFilter
	{
		public FutureRequestsData
		(
			FutureRequestsFilter filter,
			List<Staff> staffList,
			List<StaffHistory> staffHistory,
			List<StaffMultipleHistory> staffMultipleHistories,
			List<StaffInGroup> staffInGroups,
			List<Staff.AutoAdd> autoAdds
		)
		{
			// Only the filter is null-checked; the lists may be null and are kept by reference, so
			// later changes to them show through the read-only properties.
			_filter = filter ?? throw new ArgumentNullException(nameof(filter));
			_staffList = staffList;
			_staffHistory = staffHistory;
			_staffMultipleHistories = staffMultipleHistories;
			_staffInGroups = staffInGroups;
			_autoAdds = autoAdds;
		}

		/// <summary>
		/// These new members hide the base properties only when accessed through
		/// FutureRequestsData; through a FutureRequestsFilter reference the base values set by its
		/// constructor are read instead. Filter members not redeclared here, such as AccrualID, are
		/// not forwarded either and keep the base defaults unless set on this object.
		/// </summary>
		public new int? ScheduleFilterID => _filter.ScheduleFilterID;

		public new List<int> GroupIDs => _filter.GroupIDs;

		public new List<int> UnitIDs => _filter.UnitIDs;

		public new DateRange DatePeriod => _filter.DatePeriod;

		public new bool IsIncludeAutoAdd => _filter.IsIncludeAutoAdd;

		public new IncludedSources Sources => _filter.Sources;

		public IReadOnlyList<Staff> StaffList => _staffList;

		private readonly List<Staff> _staffList;

		public IReadOnlyList<StaffHistory> StaffHistory => _staffHistory;

		private readonly List<StaffHistory> _staffHistory;

		public IReadOnlyList<StaffMultipleHistory> StaffMultipleHistories => _staffMultipleHistories;

		private readonly List<StaffMultipleHistory> _staffMultipleHistories;

		public List<WorkEpisode> Requests { get; set; }

		public IReadOnlyList<StaffInGroup> StaffInGroups => _staffInGroups;

		private readonly List<StaffInGroup> _staffInGroups;

		public IReadOnlyList<Staff.AutoAdd> AutoAdds => _autoAdds;

		private readonly List<Staff.AutoAdd> _autoAdds;

		public List<LeaveLinkEpisode> LeaveLinkEpisodes { get; set; }

		public sealed class StaffInGroup
		{
			public StaffInGroup(int groupID, List<SelectedStaff> selectedStaff)
			{
				_groupID = groupID;
				_selectedStaff = selectedStaff;
			}

			public int GroupID => _groupID;

			private readonly int _groupID;

			public List<SelectedStaff> SelectedStaff => _selectedStaff;

			private readonly List<SelectedStaff> _selectedStaff;
		}

		public sealed class SelectedStaff : IEquatable<SelectedStaff>
		{
			public SelectedStaff(int staffID, SelectedSource source)
			{
				_staffID = staffID;
				_source = source;
			}

			public int StaffID => _staffID;

			private readonly int _staffID;

			public SelectedSource Source => _source;

			private readonly SelectedSource _source;

			bool IEquatable<SelectedStaff>.Equals(SelectedStaff other)
			{
				return other != null
					&& other.StaffID == _staffID
					&& other.Source == _source;
			}

			/// <summary>
			/// Combines the same two fields that IEquatable.Equals compares, so equal pairs hash
			/// alike; e.g. staff 5 with History (1) hashes to 5 ^ 1 = 4, the same as staff 6 with
			/// AutoAdd (2), 6 ^ 2 = 4.
			/// </summary>
			public override int GetHashCode()
			{
				return _staffID.GetHashCode() ^ _source.GetHashCode();
			}
		}

		public enum SelectedSource
		{
			NotSet = 0,
			History = 1,
			AutoAdd = 2,
			TermAssignment = 3
		}

		[DataMember]
		private readonly FutureRequestsFilter _filter;
	}
}
