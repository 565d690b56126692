/*
 * Extends Schedule with a group-unit key and a selection type. Both constructors copy the listed
 * members from an existing Schedule, then set the two extra values. With a null source, the
 * inherited members keep whatever Schedule's own constructor gave them.
 */
using PelsaVik.Core.CommonTypes.Common;

namespace PelsaVik.Core.CommonTypes.Schedules
{
    public class ScheduleEx : Schedule
    {
        /// <summary>
        /// Without a group-unit key, Grpunitpk is set to 0.
        /// </summary>
        public ScheduleEx(Schedule sched, SelectionType selType)
        {
            Initialize(sched);
            Grpunitpk = 0;
            SelType = selType;
        }

        public ScheduleEx(Schedule sched, int grpunitPK, SelectionType selType)
        {
            Initialize(sched);
            Grpunitpk = grpunitPK;
            SelType = selType;
        }

        public int Grpunitpk { get; set; }

        public SelectionType SelType { get; set; }

        /// <summary>
        /// Only the members assigned here reach the new object. Any Schedule member added later
        /// stays at its constructor value unless a line is added here.
        /// </summary>
        private void Initialize(Schedule sched)
        {
            if (sched != null)
            {
                ID = sched.ID;
                Code = sched.Code;
                Descriptor = sched.Descriptor;
                AltPosition = sched.AltPosition;
                GroupID = sched.GroupID;
                HiredFte = sched.HiredFte;
                IsActive = sched.IsActive;
                IsAutoAddIntoRequests = sched.IsAutoAddIntoRequests;
                LibraryID = sched.LibraryID;
                MultiHistID = sched.MultiHistID;
                PeriodBeg = sched.PeriodBeg;
                PositionID = sched.PositionID;
                RosterRoleID = sched.RosterRoleID;
                RowNum = sched.RowNum;
                SchedGroup = sched.SchedGroup;
                SchedPosition = sched.SchedPosition;
                SchedStaff = sched.SchedStaff;
                SchedUnit = sched.SchedUnit;
                StaffID = sched.StaffID;
                State = sched.State;
                UnitID = sched.UnitID;
                WorkEpisodes = sched.WorkEpisodes;
            }
        }
    }
}
