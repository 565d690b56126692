using System;
using PelsaVik.Core.CommonTypes.Base;

namespace PelsaVik.Core.CommonTypes.Reports
{
	/// <summary>
	/// Represent a single time span slice for Assignment Sheet's row
	/// </summary>
	public class AssignmentSheetRecord : PolyObject
	{
		/// <summary>
		/// Rows per page for the two page orientations, used with the paging counters below.
		/// </summary>
		public const int cPortraitReportRowsCount = 60;
		public const int cLandscapeReportRowsCount = 42;

		/// <summary>
		/// Create Instance of AssignmentSheetRecord
		/// </summary>
		public AssignmentSheetRecord() : base()
		{
			Initialize();
		}

		/// <summary>
		/// Initilize properties
		/// </summary>
		private void Initialize()
		{
			// Every field gets a non-null start value so layout bindings never meet null strings.
			Grpunitpk = 0;
			StaffID = 0;
			UnitID = 0;
			GroupID = 0;
			RostDate = DateTime.MinValue;
			PositionID = 0;
			Position = string.Empty;
			Code = string.Empty;
			ShiftCode = string.Empty;
			Placement = string.Empty;
			ScheduleCodeID = 0;
			Indorder = 0;
			EmployeeID = string.Empty;
			// RowNum is a byte, so row numbers above 255 overflow; it starts at 1, not 0.
			RowNum = 1;
			FullName = string.Empty;
			Descriptor = string.Empty;
			IsBold = false;
			// Ordering keys default to int.MaxValue so records whose order was never set sort
			// after all ordered ones.
			SubSetOrder = int.MaxValue;
			ShiftCodeOrdering = int.MaxValue;
			PositionOrdering = int.MaxValue;
			StaffOrdering = int.MaxValue;
			DueDateReminderWarning = string.Empty;
			Field1 = string.Empty;
			Field2 = string.Empty;
			Field3 = string.Empty;
			Field4 = string.Empty;
			Field5 = string.Empty;
			Field6 = string.Empty;
			StartTime = string.Empty;
			EndTime = string.Empty;
			// Unset subset ID also takes int.MaxValue, putting ungrouped shift codes in the last
			// group.
			CodeSubsetID = int.MaxValue;
			CodeSubsetName = string.Empty;
			AdjustmentID = 0;
			PageNumber = 0;
			PageRowCount = 0;
			Blank1LinesCount = 0;
			EndPageRowCount = 0;
		}

		/// <summary>
		/// Paging counters start at zero and are set by the layer that splits rows into pages.
		/// </summary>
		public int Blank1LinesCount { get; set; }
		public int EndPageRowCount { get; set; }
		public int PageRowCount { get; set; }
		public int PageNumber { get; set; }

		public int AdjustmentID { get; set; }
		public int Grpunitpk { get; set; }
		public int StaffID { get; set; }
		public int UnitID { get; set; }
		public int GroupID { get; set; }
		/// <summary>
		/// DateTime.MinValue marks a roster date that has not been filled.
		/// </summary>
		public DateTime RostDate { get; set; }
		public int PositionID { get; set; }
		public string Position { get; set; }

		///<summary>
		///code table shiftcode.Best practice is to store these only if the individual shift is shorter than what is put in the schedule.
		///</summary>
		public string ShiftCode { get; set; }

		/// <summary>
		/// Meal breaks as per setup in the Code.
		/// P-paid, N-nursing break (two per shift), U-Unpaid, eg. PU: paid first half, unpaid second half. 
		/// A-All paid, N-both paid nursing break, X-Break is unpaid
		/// </summary>
		public string Placement { get; set; }
		public int ScheduleCodeID { get; set; }
		public int Indorder { get; set; }
		public string EmployeeID { get; set; }
		public byte RowNum { get; set; }
		public string FullName { get; set; }
		public bool IsBold { get; set; }
		public int SubSetOrder {get;set;}
		public int ShiftCodeOrdering {get;set;}
		public int PositionOrdering {get;set;}
		public int StaffOrdering {get;set;}

		/// <summary>
		/// Represent start time
		/// </summary>
		public string StartTime { get;set; }
		/// <summary>
		/// Represent end time
		/// </summary>
		public string EndTime { get;set; }
		/// <summary>
		/// Due date in SL_USERDEF1 (EducationReport only) to show warning w/ return
		/// </summary>
		public string DueDateReminderWarning { get; set; }

		///<summary>
		///Unknown, not used
		///</summary>
		public string Field1 { get; set; }

		///<summary>
		///Unknown, not used
		///</summary>
		public string Field2 { get; set; }

		///<summary>
		///Unknown, not used
		///</summary>
		public string Field3 { get; set; }

		///<summary>
		///Unknown, not used
		///</summary>
		public string Field4 { get; set; }

		///<summary>
		///Unknown, not used
		///</summary>
		public string Field5 { get; set; }

		///<summary>
		///Unknown, not used
		///</summary>
		public string Field6 { get; set; }
		/// <summary>
		/// Used to sort the ShiftCode groups, set once and never change
		/// </summary>
		public int CodeSubsetID {get;set;}
		/// <summary>
		/// Used to display the ShiftCode group header
		/// </summary>
		public string CodeSubsetName { get; set; }
	}
}
