using System;
using PelsaVik.Core.CommonTypes.Base;

namespace PelsaVik.Core.CommonTypes.Reports 
{
	/// <summary>
	/// Represent row of data that used as datasource for My Timesheet Report
	/// </summary>
	public class MyTimesheetRecord 
	{
		/// <summary>
		/// Not derived from PolyObject; base() here is object's constructor.
		/// </summary>
		public MyTimesheetRecord() : base()
		{
			Initialize();
		}

		/// <summary>
		/// Hour totals are text here, unlike Hours, so the layout shows them as given; TotalHours
		/// is not initialized and stays null.
		/// </summary>
		private void Initialize()
		{
			StaffID = 0;
			StaffLastName = string.Empty;
			StaffFirstName = string.Empty;
			HFTE = 0.0M;
			UnitID = 0;
			UnitCode = string.Empty;
			UnitDesc = string.Empty;
			Facility = string.Empty;
			PositionCode = string.Empty;
			PositionDesc = string.Empty;
			CostCenter = string.Empty;
			RostDate = DateTime.MinValue;
			// Pay period start and end default to DateTime.MinValue until filled.
			PayPeriod = DateTime.MinValue;
			PayPeriodEnd = DateTime.MinValue;
			TimeStart = string.Empty;
			TimeEnd = string.Empty;
			Hours = 0.0M;
			ShiftCode = string.Empty;
			ShiftDesc = string.Empty;
			NoteType = string.Empty;
			NoteDetail = string.Empty;
			TimesheetStatus = string.Empty;
			EmployeeID = string.Empty;
			TotalPaidHours = string.Empty;
			RegularHours = string.Empty;
			OvertimeHours = string.Empty;
			NonProductiveLeaveHours = string.Empty;
			ReasonText = string.Empty;
			IsHoliday = false;
			IsMultiHistory = false;
			// Primary HFTE is kept apart from HFTE for staff with more than one employment
			// history.
			PrimaryHFTE = 0.0M;
			UnitCodeHeader =  string.Empty;
			UnitDescHeader = string.Empty;
			PositionCodeHeader = string.Empty;
		}

		public int StaffID {get;set;}

		public string StaffLastName {get;set;}

		public string StaffFirstName {get;set;}

		public string EmployeeID {get;set;}

		/// <summary>
		/// Represent total hfte as decimal, used by Reporting Services
		/// </summary>
		public decimal HFTE { get; set; }

		/// <summary>
		/// Represent UnitID
		/// </summary>
		public int UnitID {get;set;}

		/// <summary>
		/// Represent Unit Code
		/// </summary>
		public string UnitCode {get;set;}

		/// <summary>
		/// Represent Unit Description
		/// </summary>
		public string UnitDesc {get;set;}

		/// <summary>
		/// Represent staff facility
		/// </summary>
		public string Facility {get;set;}

		/// <summary>
		/// Represent position of Staff
		/// </summary>
		public string PositionCode {get;set;}

		/// <summary>
		/// Represent position Description of Staff
		/// </summary>
		public string PositionDesc {get;set;}

		/// <summary>
		/// Represent cost center
		/// </summary>
		public string CostCenter {get;set;}

		/// <summary>
		/// Represent scheduled rost date
		/// </summary>
		public DateTime RostDate {get;set;}

		/// <summary>
		/// Rost date*
		/// </summary>
		public DateTime PayPeriod {get;set;}

		public DateTime PayPeriodEnd {get;set;}

		/// <summary>
		/// Represent start time in format HH:mm, i.e. 07:00
		/// </summary>
		public string TimeStart {get;set;}

		/// <summary>
		/// Represent end time in format HH:mm, i.e. 14:30
		/// </summary>
		public string TimeEnd {get;set;}

		/// <summary>
		/// Represent hours as numeric, used by ReportServices
		/// </summary>
		public decimal Hours {get;set;}

		/// <summary>
		/// Represent Code on current timesheet
		/// </summary>
		public string ShiftCode {get;set;}

		/// <summary>
		/// Represent Code Description, not exists in Code table
		/// </summary>
		public string ShiftDesc {get;set;}
        
		/// <summary>
		/// Represent Note Type (Reason Text)
		/// </summary>
		public string NoteType {get;set;}

		/// <summary>
		/// Represent Note Detail (Detailed Reason Text)
		/// </summary>
		public string NoteDetail {get;set;}

		/// <summary>
		/// Represent status (My Timesheet Status)
		/// </summary>
		public string TimesheetStatus {get;set;}

		/// <summary>
		/// Represent Reason Text
		/// </summary>
		public string ReasonText {get;set;}

		/// <summary>
		/// Represent Total Paid Hours
		/// </summary>
        public string TotalPaidHours { get; set; }

		/// <summary>
		/// Represent Regular Hours
		/// </summary>
        public string RegularHours { get; set; }

		/// <summary>
		/// Represent Overtime Hours
		/// </summary>
        public string OvertimeHours { get; set; }

		/// <summary>
		/// Represent Total Hours
		/// </summary>
        public string TotalHours { get; set; }

		/// <summary>
		/// Represent NonProductive Leave Hours
		/// </summary>
        public string NonProductiveLeaveHours { get; set; }

		/// <summary>
		/// Represent primary hfte
		/// </summary>
		public decimal PrimaryHFTE {get;set;}

		/// <summary>
		/// Marks a row drawn from more than one employment history; defaults to false.
		/// </summary>
		public bool IsMultiHistory {get;set;}
        
		/// <summary>
		/// Represent IsHoliday for record
		/// </summary>
		public bool IsHoliday {get;set;}

        /// <summary>
		/// UnitCode header
		/// </summary>
		public string UnitCodeHeader {get;set;}

		/// <summary>
		/// UnitDesc header
		/// </summary>
		public string UnitDescHeader {get;set;}

		/// <summary>
		/// PositionCode header
		/// </summary>
		public string PositionCodeHeader {get;set;}
	}
}
