#region Using Directives

using PelsaVik.Core.CommonTypes.BusinessLayer.CalculationLibrary;
using PelsaVik.Core.CommonTypes.CodeSetup;
using PelsaVik.Core.CommonTypes.EssRequests;
using PelsaVik.Core.CommonTypes.Schedules;
using PelsaVik.Core.CommonTypes.Staffs;
using System;
using System.Collections.Generic;
using System.Linq;
using PelsaVik.Core.CommonTypes.Extentions;

#endregion Using Directives

namespace PelsaVik.Core.CommonTypes.Staffing
{
    /// <summary>
    /// represents staffing data class.
    /// </summary>
    public class StaffingData
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets the unit schedule list.
        /// </summary>
        /// <value>The unit schedule list.</value>
        public List<Schedule> UnitScheduleList { get; set; }

        /// <summary>
        /// Gets or sets the staff schedule list.
        /// </summary>
        /// <value>The staff schedule list.</value>
        public List<Schedule> StaffScheduleList { get; set; }

        /// <summary>
        /// Gets or sets the staff list.
        /// </summary>
        /// <value>The staff list.</value>
        public List<Staff> FilteredStaffList { get; set; }

        /// <summary>
        /// Gets or sets the staff notes.
        /// </summary>
        /// <value>The staff notes.</value>
        public List<Staff.Note> StaffNotes { get; set; }

        /// <summary>
        /// Gets or sets the unit comments.
        /// </summary>
        /// <value>The unit comments.</value>
        public List<UnitComment> UnitComments { get; set; }

        /// <summary>
        /// Gets or sets the staff address.
        /// </summary>
        /// <value>The staff address.</value>
        public List<Staff.Address> StaffAddress { get; set; }

        /// <summary>
        /// Gets or sets the staff skill codes.
        /// </summary>
        /// <value>The staff skill codes.</value>
        public List<SkillCode> StaffSkillCode { get; set; }

        /// <summary>
        /// Gets or sets the ESS requests.
        /// </summary>
        /// <value>The ESS requests.</value>
        public List<EssRequest> EssRequests { get; set; }

        /// <summary>
        /// Gets or sets the staff history.
        /// </summary>
        /// <value>The staff history.</value>
        public List<StaffHistory> StaffHistory { get; set; }

        /// <summary>
        /// Gets or sets the staff multiple history.
        /// </summary>
        /// <value>The staff multiple history.</value>
        public List<StaffMultipleHistory> StaffMultipleHistory { get; set; }

        /// <summary>
        /// Gets or sets the holidays.
        /// </summary>
        /// <value>The holidays.</value>
        public List<Holiday> Holidays { get; set; }

        /// <summary>
        /// Gets or sets the AF te.
        /// </summary>
        /// <value>The AF te.</value>
        public List<StaffAfte> AFte { get; set; }

        /// <summary>
        /// Gets or sets the primary uo s targets.
        /// </summary>
        /// <value>The primary uo s targets.</value>
        public List<PrimaryUoSTarget> PrimaryUoSTargets { get; set; }

        /// <summary>
        /// Gets or sets the uo s list.
        /// </summary>
        /// <value>The uo s list.</value>
        public List<UoS> UoSList { get; set; }

        /// <summary>
        /// Gets or sets the uo s unit list.
        /// </summary>
        /// <value>The uo s unit list.</value>
        public List<UoSUnit> UoSUnitList { get; set; }

        /// <summary>
        /// Gets or sets the roster code bankings.
        /// </summary>
        /// <value>The roster code bankings.</value>
        public List<CodeBanking> RosterCodeBankings { get; set; }

        /// <summary>
        /// Gets or sets the due date reminder.
        /// </summary>
        /// <value>The due date reminder.</value>
        public List<DueDateReminder> DueDateReminder { get; set; }

        /// <summary>
        /// Gets or sets the ordered consolidation subsets.
        /// </summary>
        /// <value>The ordered consolidation subsets.</value>
        public List<PelsaVik.Core.CommonTypes.CodeSetup.ConsolidationSet.ConsolidationSubSet> OrderedConsolidationSubsets { get; set; }

        /// <summary>
        /// Gets or sets the datasheet defaults.
        /// </summary>
        /// <value>The datasheet defaults.</value>
        public List<GuideLine> Glines { get; set; }

        /// <summary>
        /// Gets or sets the pay groups.
        /// </summary>
        /// <value>The pay groups.</value>
        public List<PayGroup> PayGroups { get; set; }

        /// <summary>
        /// Gets or sets the unit IDs.
        /// </summary>
        /// <value>The unit IDs.</value>
        public IReadOnlyList<int> UnitIDs { get; set; }

        #endregion Public Properties

        /// <summary>
        /// Clones this instance.
        /// </summary>
        /// <returns></returns>
        public StaffingData Clone()
        {
            // MemberwiseClone copies references only. Each line below decides what is copied more
            // deeply.
            var clone = this.MemberwiseClone() as StaffingData;
            // Guards the cast result before fields are assigned.
            if (clone.IsNotNull())
            {
                // Schedules are the only parts copied deeply, through Clone(true), so changes to
                // them in the copy do not reach the source. A null list stays null.
                clone.UnitScheduleList = this.UnitScheduleList?.Select(s => s.Clone<Schedule>(true)).ToList();
                clone.StaffScheduleList = this.StaffScheduleList?.Select(s => s.Clone<Schedule>(true)).ToList();
                // The lists from here on point to the same instances as the source. Adding to or
                // changing them affects both objects.
                clone.DueDateReminder = this.DueDateReminder;
                clone.RosterCodeBankings = this.RosterCodeBankings;
                clone.EssRequests = this.EssRequests;
                clone.FilteredStaffList = this.FilteredStaffList;
                clone.Glines = this.Glines;
                clone.Holidays = this.Holidays;
                clone.OrderedConsolidationSubsets = this.OrderedConsolidationSubsets;
                clone.PayGroups = this.PayGroups;
                clone.StaffAddress = this.StaffAddress;
                clone.StaffHistory = this.StaffHistory;
                clone.StaffMultipleHistory = this.StaffMultipleHistory;
                clone.StaffNotes = this.StaffNotes;
                clone.StaffSkillCode = this.StaffSkillCode;
                clone.UnitComments = this.UnitComments;
                clone.UnitIDs = this.UnitIDs;
                clone.UoSList = this.UoSList;
                clone.PrimaryUoSTargets = this.PrimaryUoSTargets;
                clone.UoSUnitList = this.UoSUnitList;
                clone.AFte = this.AFte;
            }

            return clone;
        }
    }

    /// <summary>
    /// Represents a staff AFTE.
    /// </summary>
    public class StaffAfte
    {
        /// <summary>
        /// StaffID and PeriodBegining are fixed at construction. Only AFte can change afterwards.
        /// </summary>
        public StaffAfte(int staffID, DateTime periodBegining, decimal? aFte)
        {
            StaffID = staffID;
            PeriodBegining = periodBegining;
            AFte = aFte;
        }

        public int StaffID { get; private set; }

        public DateTime PeriodBegining { get; private set; }

        /// <summary>
        /// Gets or sets the AFte.
        /// </summary>
        /// <value>The AFte.</value>
        public decimal? AFte { get; set; }
    }
}
