using System;
using PelsaVik.Core.CommonTypes.Base;

namespace PelsaVik.Core.CommonTypes.Reports 
{
	/// <summary>
	/// Represent row of data that used as datasource for Timesheet Report
	/// </summary>
	public class TimesheetRecord : PolyObject
	{
		public TimesheetRecord() : base()
		{
			Initialize();
		}

		/// <summary>
		/// All strings start empty and amounts zero; StaffSDB, TotUnPaidHrs, TotalHrs and
		/// IsShowSumHours keep their type defaults.
		/// </summary>
		private void Initialize()
		{
			StaffID = 0;
			StaffLastName = string.Empty;
			StaffFirstName = string.Empty;
			HFTE = 0.0M;
			TotalHFTE = 0.0M;
			Facility = string.Empty;
			StaffPositionCode = string.Empty;
			SchedPositionCode = string.Empty;
			// DateTime.MinValue marks an unfilled roster date.
			RostDate = DateTime.MinValue;
			SchedCostCenter = string.Empty;
			SchedUnit = string.Empty;
			TimeStart = string.Empty;
			TimeEnd = string.Empty;
			Hours = 0.0M;
			// SumHours is nullable, yet it starts at zero, not null; the layout may rely on
			// IsShowSumHours to decide display.
			SumHours = 0.0M;
			ShiftCode = string.Empty;
			ShiftDesc = string.Empty;
			NoteType = string.Empty;
			NoteDetail = string.Empty;
			EmployeeID = string.Empty;
		    RegHrs = 0.0M;
		    OvertimeHrs = 0.0M;
            NplHrs = 0.0M;
		    TotPaidHrs = 0.0M;
			// Adjustment order is an int but note order is decimal, so notes can sit between whole
			// positions.
			AdjustmentOrder = 0;
            NoteOrder = 0M;
		    SignOfStatus = string.Empty;
            IsMultipleEmployment = false;
            PrimaryUnitCode = string.Empty;
		    PrimaryCostCenter = string.Empty;
		    PrimaryUnitDesc = string.Empty;
		    SchedGroupCode = string.Empty;
		    MultipleEmploymentCode = string.Empty;
		    ConfirmationStatus = string.Empty;
		    EmployeeComment = string.Empty;
		    IsHoliday = false;
		}

		public int StaffID {get;set;}

		public string StaffLastName {get;set;}

		public string StaffFirstName {get;set;}

		public string EmployeeID {get;set;}

		/// <summary>
		/// Represent unit hfte as decimal, used by Reporting Services
		/// </summary>
		public decimal HFTE { get; set; }

		/// <summary>
		/// Represent total hfte as decimal, used by Reporting Services
		/// </summary>
		public decimal TotalHFTE { get; set; }

		/// <summary>
		/// Represent unique staff id
		/// </summary>
		public string StaffSDB {get;set;}

		/// <summary>
		/// Represent staff facility
		/// </summary>
		public string Facility {get;set;}

		/// <summary>
		/// Represent position of current unit
		/// </summary>
		public string StaffPositionCode {get;set;}

		/// <summary>
		/// Represent position of scheduled unit
		/// </summary>
		public string SchedPositionCode {get;set;}

		/// <summary>
		/// Represent scheduled rost date
		/// </summary>
        public DateTime RostDate { get; set; }

		/// <summary>
		/// Represent scheduled cost center code
		/// </summary>
		public string SchedCostCenter {get;set;}

		/// <summary>
		/// Represent scheduled unit code
		/// </summary>
		public string SchedUnit {get;set;}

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
		/// Represent sum hours
		/// </summary>
        public decimal? SumHours { get; set; }

		/// <summary>
		/// Indicates should we show sum hours or not, used by ReportServices
		/// </summary>
		public bool IsShowSumHours { get; set; }

		/// <summary>
		/// Represent Code on current timesheet
		/// </summary>
		public string ShiftCode { get; set; }

		/// <summary>
		/// Represent Code Descriptor, not exists in Code table
		/// </summary>
		public string ShiftDesc { get; set; }
        
		/// <summary>
		/// Represent Note Type (Reason Text)
		/// </summary>
		public string NoteType { get; set; }

		/// <summary>
		/// Represent Note Detail (Detailed Reason Text)
		/// </summary>
        public string NoteDetail { get; set; }
        /// <summary>
        /// Represent regular hours
        /// </summary>
        public decimal RegHrs { get; set; }
        /// <summary>
        /// Represent overtime hours
        /// </summary>
        public decimal OvertimeHrs { get; set; }
        /// <summary>
        /// Represent npl hours
        /// </summary>
        public decimal NplHrs { get; set; }
        /// <summary>
        /// Represent total paid hours
        /// </summary>
        public decimal TotPaidHrs { get; set; }
        /// <summary>
        /// Represent total upaid hours
        /// </summary>
        public decimal TotUnPaidHrs { get; set; }
        /// <summary>
        /// Represent total hours
        /// </summary>
        public decimal TotalHrs { get; set; }
		/// <summary>
		/// Determine lost order of adjustment
		/// </summary>
		public int AdjustmentOrder { get; set; }
        /// <summary>
        /// Determine lost order of note
        /// </summary>
        public decimal NoteOrder { get; set; }
        /// <summary>
        /// Represent +/- symbol to indicate Approved or Not Approved
        /// </summary>
        public string SignOfStatus { get; set; }

        /// <summary>
        /// When true, the Primary* fields describe the staff member's primary unit rather than the
        /// scheduled one.
        /// </summary>
        public bool IsMultipleEmployment { get; set; }
        /// <summary> Indicate IsHoliday for holidays </summary>
		public bool IsHoliday { get; set; } 
		/// <summary>
		/// Represet display text for Multiple Employment
		/// </summary>
        public string MultipleEmploymentCode {get;set;}
        
        public string PrimaryUnitCode { get; set; }
        
        public string PrimaryUnitDesc { get; set; }
        
        public string SchedGroupCode { get; set; }
        
        public string PrimaryCostCenter { get; set; }
        /// <summary> Staff period status</summary>
        public string ConfirmationStatus {get;set;}
        /// <summary> Staff comment from periods table</summary>
        public string EmployeeComment {get;set;}

		/// <summary>
		/// Flags of the timesheet properties that changed; left at its type default by Initialize.
		/// </summary>
		public PelsaVik.Core.CommonTypes.Schedules.Schedule.WorkEpisode.TimesheetChangedProperty ChangedProperties { get; set; }

        /// <summary>
        /// Set when the adjustment behind this row was deleted; defaults to false.
        /// </summary>
        public bool IsAdjustmentDel { get; set; }
    }
}
