/*
 * Carries one row of casual-hours detail: the unit, the staff member and position, status and FTE,
 * and the roster date, schedule code, hours and note text for that entry.
 */
using System;

namespace PelsaVik.Reports.KPI
{
    public sealed class CasualHoursRecord
    {
        public int UnitID { get; set; }
        public string UnitCode { get; set; }
        public string UnitDescriptor { get; set; }
        public int StaffID { get; set; }
        public string StaffLastName { get; set; }
        public string StaffFirstName { get; set; }
        public string EmployeeID { get; set; }
        public int PositionID { get; set; }
        public string PositionCode { get; set; }
        public string Status { get; set; }
        public decimal FTE { get; set; }
        public DateTime RostDate { get; set; }
        public string ScheduleCode { get; set; }
        public string ScheduleCodeDescription { get; set; }
        public decimal Hours { get; set; }
        public string Note { get; set; }
        public string Detail { get; set; }
        public string HeaderColumn { get; set; }

        public CasualHoursRecord()
        {
            // All defaults are set in Initialize, so a new record never exposes a null string and
            // its numbers start at zero.
            Initialize();
        }

        private void Initialize()
        {
            UnitID = 0;
            UnitCode = string.Empty;
            UnitDescriptor = string.Empty;
            StaffID = 0;
            StaffLastName = string.Empty;
            StaffFirstName = string.Empty;
            EmployeeID = string.Empty;
            PositionID = 0;
            PositionCode = string.Empty;
            ScheduleCodeDescription = string.Empty;
            Status = string.Empty;
            FTE = decimal.Zero;
            // DateTime.MinValue marks a roster date that has not been set; because RostDate is not
            // nullable, callers test for this value instead of null.
            RostDate = DateTime.MinValue;
            ScheduleCode = string.Empty;
            Hours = decimal.Zero;
            Note = string.Empty;
            Detail = string.Empty;
            HeaderColumn = string.Empty;
        }
    }
}
