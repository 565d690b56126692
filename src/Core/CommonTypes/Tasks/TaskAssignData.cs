/*
 * Bundles a task type, group and date fixed at construction with staff, schedule, assignment,
 * history, address, reminder and leave-request lists that callers set afterwards; Clone then
 * copies the whole bundle shallowly.
 */
using System;
using System.Collections.Generic;

using PelsaVik.Core.CommonTypes.EssRequests;
using PelsaVik.Core.CommonTypes.Schedules;
using PelsaVik.Core.CommonTypes.Staffs;

namespace PelsaVik.Core.CommonTypes.Tasks
{
    public class TaskAssignData : TaskAssignOptions
    {
        private readonly int _taskTypeID;
        private readonly int _groupID;
        private readonly DateTime _selectedDate;

        /// <summary>
        /// These three values can be set only here and then feed the base-class overrides below.
        /// </summary>
        public TaskAssignData(int taskTypeID, int groupID, DateTime selectedDate)
        {
            _taskTypeID = taskTypeID;
            _groupID = groupID;
            _selectedDate = selectedDate;
        }

        public override int TaskTypeID => _taskTypeID;
        public override int GroupID => _groupID;
        public override DateTime SelectedDate => _selectedDate;

        public List<Schedule> Schedules { get; set; }

        public List<Staff> StaffList { get; set; }

        /// <summary>
        /// Contains staff Task assignments
        /// </summary>
        public List<TaskAssignment> TaskAssignmentList { get; set; }

        public List<StaffHistory> StaffHistories { get; set; }

        public List<StaffMultipleHistory> StaffMultiHistories { get; set; }

        public List<Staff.Address> StaffAddress { get; set; }

        public IReadOnlyList<DueDateReminder> StaffReminders { get; set; }

        /// <summary>
        /// Contains staff ESS request for leave
        /// </summary>
        public IReadOnlyList<EssRequest> EssRequests { get; set; }

        /// <summary>
        /// MemberwiseClone copies list references, not lists, so adding to a clone's
        /// TaskAssignmentList also changes the source object's list.
        /// </summary>
        public TaskAssignData Clone() => MemberwiseClone() as TaskAssignData;
    }
}
