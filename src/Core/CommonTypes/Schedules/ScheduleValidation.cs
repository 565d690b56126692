/*
 * Result of checking a schedule. The constructor fixes the result code, and
 * ScheduleValidationResult.NotSet is the only code that counts as valid. The larger constructors
 * also record the schedule ID, the episode and optionally a note ID. Staff, group, roster date and
 * row number are nullable and can be filled in afterwards to show where the problem lies.
 */
using System;

namespace PelsaVik.Core.CommonTypes.Schedules
{
    public class ScheduleValidation
    {
        public ScheduleValidationResult ValidationResult { get; }

        public bool IsValid => ValidationResult == ScheduleValidationResult.NotSet;

        public int? ScheduleID { get; set; }

        public Schedule.IEpisodeUnique? Episode { get; set; }

        public int? NoteID { get; set; }
        public int? StaffID { get; set; }
        public int? GroupID { get; set; }
        public DateTime? RostDate { get; set; }
        public Schedule.RowNumber? RowNum { get; set; }

        public ScheduleValidation(ScheduleValidationResult valid)
        {
            ValidationResult = valid;
        }

        public ScheduleValidation(ScheduleValidationResult valid, int scheduleID, Schedule.IEpisodeUnique episode)
        {
            ValidationResult = valid;
            ScheduleID = scheduleID;
            Episode = episode;
        }

        public ScheduleValidation(ScheduleValidationResult valid, int scheduleID, Schedule.IEpisodeUnique episode, int? noteID)
        {
            ValidationResult = valid;
            ScheduleID = scheduleID;
            Episode = episode;
            NoteID = noteID;
        }
    }
}
