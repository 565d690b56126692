/*
 * Carries schedules, staff records and StaffAfte values between layers as a plain DTO with no
 * logic. Every list is null until it is assigned. Unlike StaffingData, it has no Clone method and
 * no unit-level lists such as holidays, UoS or guidelines.
 */
#region Using Directives

using PelsaVik.Core.CommonTypes.CodeSetup;
using PelsaVik.Core.CommonTypes.Schedules;
using PelsaVik.Core.CommonTypes.Staffs;
using System.Collections.Generic;

#endregion Using Directives

namespace PelsaVik.Core.CommonTypes.Staffing
{
    /// <summary>
    /// Represents a staffing DTO.
    /// </summary>
    public class StaffingTransferData
    {
        #region Public Properties

        public List<Schedule> ScheduleList { get; set; }

        public List<Staff> StaffList { get; set; }

        public List<StaffHistory> StaffHistory { get; set; }

        public List<StaffMultipleHistory> StaffMultipleHistory { get; set; }

        public List<Staff.Address> StaffAddress { get; set; }

        public List<Staff.Note> StaffNotes { get; set; }

        public List<SkillCode> StaffSkillCode { get; set; }

        public List<DueDateReminder> DueDateReminder { get; set; }

        public List<StaffAfte> AFte { get; set; }

        #endregion
    }
}
