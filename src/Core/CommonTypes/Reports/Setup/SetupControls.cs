/*
 * Defines the option sets for report setup: sort order, totals grouping, page orientation,
 * staffing parts, code selection, statistic record filters, footer content and custom columns.
 * Each enum holds one choice, except the two marked [Flags].
 */
using System;

namespace PelsaVik.Core.CommonTypes.Reports.Setup
{
	#region Sort order
	public enum SortOrder
	{
		None = 0,
		ScheduleCodePosition = 1,
		PositionScheduleCode = 2,
		PositionStartTime = 3,
		StartTimePosition = 4,
		LastNameFirstName = 5,
		IndividualOrder = 6,
        UserDefined = 7
	}

	public enum SortTotals
	{
		None = 0,
        ShiftSegment = 1,
		NoteType = 2
	}
	#endregion
	public enum PageOrientation
	{
		None = 0,
		Portrait = 1,
		Landscape = 2
	}

	/// <summary>
	/// Parts combine as bits: StaffingPlan | StaffingGaps is 1 + 4 = 5.
	/// </summary>
	[Serializable]
	[Flags]
	public enum StaffingType
	{
		None = 0,
		StaffingPlan = 1,
		ActualStaffing = 2,
		StaffingGaps = 4,
		Totals = 8,
        TotalByAll = 0x10
	}


	public enum CodeOption
	{
		None = 0,
		AllCodes = 1,
		SelectedCodes = 2,
        WithoutPlacement = 3
    }

	[Flags]
	public enum ControlStatisticRecords
	{
		None = 0,
		ZeroValues = 0x01,
		Totals = 0x02
	}


	public enum PrintFooter
	{
		NotSet = 0,
		PrintUsed = 1,
		PrintSelected = 2
	}

	/// <summary>
	/// NotSet is 1 here, not 0, so a default-initialised value of 0 matches no named member.
	/// </summary>
	public enum ShowInCustomColumns
	{
		NotSet = 1,
		StartTime = 2,
		EndTime = 3,
		Hours = 4,
		NoteType = 5,
		NoteDetails = 6,
		Skills = 7,
		//Contact columns 
		ContactDetails = 8,//Show all
		EmergencyContact = 10,
		EmergencyPhone = 20,
		EMail = 30,
		HomePhone = 40,
		AltPhone = 50,
		AltPhone2 = 60,
		Cell = 70,
		City = 80,
		Zip = 90
	}



}
