/*
 * One row of detailed hours for a work episode, with unit, staff, position, roster date, schedule
 * code, hours and note fields. The class is also its own equality comparer and treats rows with
 * the same WorkEpisodeID as equal. Any instance can therefore be passed as the comparer to LINQ
 * set operations such as Distinct.
 */
using System;
using System.Collections.Generic;

namespace PelsaVik.Reports.KPI
{
    public sealed class DetailedHoursRecord : IEqualityComparer<DetailedHoursRecord>
    {
        public int WorkEpisodeID { get; set; }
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
        public int NoteOrder { get; set; }

        public DetailedHoursRecord()
        {
            WorkEpisodeID = 0;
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
            RostDate = DateTime.MinValue;
            ScheduleCode = string.Empty;
            Hours = decimal.Zero;
            Note = string.Empty;
            Detail = string.Empty;
            // NoteOrder starts at Int32.MaxValue, so a row without an order compares after every
            // ordered one.
            NoteOrder = Int32.MaxValue;
        }

        public bool Equals(DetailedHoursRecord x, DetailedHoursRecord y)
        {
            // Two nulls are not equal here, and all other fields are ignored: two rows for episode
            // 12 match even if their hours differ.
            return (x != null && y != null && x.WorkEpisodeID == y.WorkEpisodeID);
        }

        public int GetHashCode(DetailedHoursRecord obj)
        {
            // The episode ID itself is the hash, which agrees with Equals; null hashes to 0.
            return (obj == null) ? 0 : obj.WorkEpisodeID;
        }
    }
}
