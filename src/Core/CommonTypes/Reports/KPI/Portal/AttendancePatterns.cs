/*
 * Holds the Attendance Patterns report model: a copy of the settings, extended with sort state,
 * the selected staff, the units run, and the result lists for the staff grid, custom columns and
 * the day-of-week and trended charts. The constructor copies the settings from a
 * KPIAttendancePattern, and the result lists are set separately afterward. The smaller classes
 * each carry one staff row, one custom column value or one chart point. The two chart record types
 * share StaffID, ColumnIndex, ColumnLabel and Value through AttPattChartBase.
 */
using PelsaVik.Core.CommonTypes.Common;
using PelsaVik.Reports.KPIPortal;
using System;
using System.Collections.Generic;
using PelsaVik.Core.CommonTypes.Extentions;

namespace PelsaVik.Core.CommonTypes.Reports.KPI.Portal
{
    /// <summary>
    /// Represent a model that contains all data required to build Attendance Patterns report
    /// </summary>
    public class AttendancePatternsReportData : KPIAttendancePattern
    {
        /// <summary>
        /// When settings is null, nothing is copied and every inherited value keeps its default.
        /// </summary>
        public AttendancePatternsReportData(KPIAttendancePattern settings)
        {
            if(settings.IsNotNull())
            {
                ID = settings.ID;
                Period = settings.Period;
                AdditionalSecurity = settings.AdditionalSecurity;
                IsExcludeUnitsWithoutRosters = settings.IsExcludeUnitsWithoutRosters;
                IsAutoSelectUnits = settings.IsAutoSelectUnits;
                StartMinus = settings.StartMinus;
                FilterList = settings.FilterList;
                FilterSelect = settings.FilterSelect;
                FilterType = settings.FilterType;
                BeginDate = settings.BeginDate;
                EndDate = settings.EndDate;
                Code = settings.Code;
                Descriptor = settings.Descriptor;
                // SessionSelType is set from DefaultSelType here, so a new report starts its
                // session with the default selection type.
                SessionSelType = settings.DefaultSelType;
                DefaultSelType = settings.DefaultSelType;
                SelectedUnitIDs = settings.SelectedUnitIDs;

                // Columns are added one at a time through AddColumn rather than assigned as a
                // list. A null or empty column list adds nothing.
                if(!settings.Columns.IsNullOrEmpty())
                {
                    foreach(KPIAttendancePatternColumn col in settings.Columns)
                    {
                        AddColumn(col);
                    }
                }
            }
        }

		/// <summary>
		/// Represent period
		/// </summary>
		public DateRange Period { get; set; }
        /// <summary>
        /// Represent last column for data or calc columns
        /// </summary>
        public string SortColumn { get; set; } = string.Empty;
        /// <summary>
        /// Direction to sort
        /// </summary>
        public int SortOrder { get; set; }
        /// <summary>
        /// Represent selected staff id
        /// </summary>
        public int SelectedStaffID { get; set; }

		/// <summary>
		/// Static and fixed: every instance reports a daily trend.
		/// </summary>
		public static TrendValue Trend {get {return TrendValue.Day;} }

		public List<int> RanUnitIDs { get; set; }

        /// <summary>
        /// The constructor does not set these result lists, so they stay null until assigned.
        /// </summary>
        public IReadOnlyList<AttPattStaffDataRecord> DataRecords { get; set; }

        public IReadOnlyList<AttPattCustomColumn> CustomRecords { get; set; }

        public IReadOnlyList<AttPattDoWRecord> DoWChartRecords { get; set; }

        public IReadOnlyList<AttPattTrendedRecord> TrendedChartRecords { get; set; }
    }
    
    /// <summary>
    /// One staff row for the report grid, with position, the two FTE values, hours and employee ID.
    /// </summary>
    public class AttPattStaffDataRecord
    {
        public int StaffID { get; set; }
        public string LastName { get; set; }
        public string FirstName { get; set; }
        public int PositionID { get; set; }

        public string PositionCode { get; set; }
        
        public decimal HFTE { get; set; }

        public decimal AFTE { get; set; }

        public decimal Hours { get; set; }
        
        public string EmployeeID { get; set; }
    }
    
    public class AttPattCustomColumn
    {
        public int StaffID { get; set; }

        public int ColumnIndex { get; set; }
        
        public decimal Hours { get; set; }

        public decimal Percentage { get; set; }
    }

    public class AttPattChartBase
    {
        /// <summary>
        /// Every chart point starts at zero with an empty label, so an unset point has no null
        /// text.
        /// </summary>
        public AttPattChartBase()
        {
            StaffID = 0;
            ColumnIndex = 0;
            ColumnLabel = string.Empty;

            Value = 0M;
        }

        public int StaffID { get; set; }

        public int ColumnIndex { get; set; }
        
        public string ColumnLabel { get; set; }

        public decimal Value { get; set; }
    }
    
    public class AttPattDoWRecord : AttPattChartBase
    {
        public DayOfWeek DoW { get; set; }
    }
    
    public class AttPattTrendedRecord : AttPattChartBase
    {
        public DateTime Date { get; set; }

    }
}
