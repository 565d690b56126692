/*
 * Memorised settings for the timesheet sign-off view: a pay-period date, lists of units, groups,
 * pay groups, staff, positions and shift codes, status and confirmation filters, ordering, start
 * and end differences, and running-total highlighting. The constructor clears the lists and sets
 * the status, sort and day-off defaults, leaving Groups, RowsOrder, HiredToUnitWorkedInUnit,
 * SumFilter and the running-total flags at their CLR defaults.
 */
using PelsaVik.Core.CommonTypes.Reports.Setup;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using static PelsaVik.Core.CommonTypes.SignOff.SignOffStatuses;

namespace PelsaVik.Core.CommonTypes.Common
{
	public sealed class SignOffTimesheetsFilter : MemorisedSettings
	{
		public const int cDefaultExceedColor = 0x0000FFFF;

		public SignOffTimesheetsFilter() : base()
		{
			PayPeriodIncludingDate = new DateTime();
			Units = null;
			PayGroups = null;
			Staff = null;
			Positions = null;
			ShiftCodes = null;
			Timesheets = C;
			EmployeeConfirmations = SignOff.ConfirmationStatuses.None;
			// SortOrder is both the property name and its enum type here, so SortOrder.LastName
			// resolves to the enum member.
			SortOrder = SortOrder.LastName;
			DaysOff = true;
			PayCycleID = 0;
			PayCycle = string.Empty;
			InOutMissing = false;
			StartDiff = null;
			EndDiff = null;
			IsAdjustedPositionsOnly = false;
		}

		[DataMember]
		public DateTime PayPeriodIncludingDate { get; set; }

		[DataMember]
		public List<int> Units { get; set; }

		[DataMember]
		public List<int> Groups { get; set; }

		[DataMember]
		public List<int> PayGroups { get; set; }

		[DataMember]
		public List<int> Staff { get; set; }

		[DataMember]
		public List<int> Positions { get; set; }

		[DataMember]
		public List<int> ShiftCodes { get; set; }

		[DataMember]
		public bool IsAdjustedPositionsOnly { get; set; }


		[DataMember]
		public SignOff.SignOffStatuses Timesheets { get; set; }

		[DataMember]
		public SignOffStaff HiredToUnitWorkedInUnit { get; set; }

		[DataMember]
		public SignOff.ConfirmationStatuses EmployeeConfirmations { get; set; }

		[DataMember]
		public SortOrder SortOrder { get; set; }

		[DataMember]
		public RowsOrder RowsOrder { get; set; }

		[DataMember]
		public bool DaysOff { get; set; }

      [DataMember]
		public int PayCycleID { get; set; }

		[DataMember]
		public string PayCycle { get; set; }

		[DataMember]
		public bool InOutMissing { get; set; }

		[DataMember]
		public int? StartDiff { get; set; }

		[DataMember]
		public int? EndDiff { get; set; }

		[DataMember]
      public bool IsMeetAboveCriteria { get; set; }

		[DataMember]
		public bool IsShowRunningTotals { get; set; }

		[DataMember]
		public bool IsHighlightExceed { get; set; }

		[DataMember]
      public int? RunningTotalSumExceed { get; set; }

		/// <summary>
		/// Starts at cDefaultExceedColor through its initializer, which runs before the constructor
		/// body; being nullable, it can also be set to null.
		/// </summary>
		[DataMember]
		public int? HighlightExceedColor { get; set; } = cDefaultExceedColor;

		[DataMember]
		public HighlightExceedType HighlightExceed { get; set; }
		
		[DataMember]
		public List<TimesheetReportSetup.SumFilterRow> SumFilter { get; set; }
	}
}
