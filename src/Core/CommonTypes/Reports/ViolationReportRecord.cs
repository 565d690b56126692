/*
 * Report row for a schedule violation: a ViolationCheck plus text listing the prior and violating
 * shift codes, adjustment note codes and descriptors, and optional sets for payroll processing.
 * The copy constructor fills it from an existing check.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq.Mapping;
using PelsaVik.Core.CommonTypes.CodeSetup;
using PelsaVik.Core.CommonTypes.Extentions;
using PelsaVik.Core.CommonTypes.Schedules;

namespace PelsaVik.Core.CommonTypes.Reports 
{

    public class ViolationReportRecord  : ViolationCheck 
    {
        #region Constructors

        public ViolationReportRecord()
        {
            Initialize();
        }

		public ViolationReportRecord(ViolationCheck check)
		{
			// A null check is rejected before any field is read.
			if(check == null) throw new ArgumentNullException("check");
			ID = check.ID;
			Code = check.Code;
			AdjustmentID = check.AdjustmentID;
			Date = check.Date;
			Descriptor = check.Descriptor;
			EmployeeID = check.EmployeeID;
			EnteredBy = check.EnteredBy;
			EnteredOn = check.EnteredOn;
			FullName = check.FullName;
			GroupCode = check.GroupCode;
			GroupID = check.GroupID;
			PaygroupID = check.PaygroupID;
			Priority = check.Priority;
			ScheduleID = check.ScheduleID;
			ShiftCodeID = check.ShiftCodeID;
			ShiftCode = check.ShiftCode;
			StaffID = check.StaffID;
			Type = check.Type;
			UnitCode = check.UnitCode;
			UnitID = check.UnitID;
			ViolationCode = check.ViolationCode;
			ViolationID = check.ViolationID;
			PositionCode = check.PositionCode;
			PayCycle = check.PayCycle;

            // Schedule is the only member filled through a call rather than plain assignment. A
            // present schedule is replaced by Clone<Schedule>(true), and an absent one stays null.
            if(check.Schedule.IsNotNull())
            {
                Schedule = check.Schedule.Clone<Schedule>(true);
            }
            else
            {
                Schedule = null;
            }

			// Initialize runs last but touches none of the copied fields, so it resets only the
			// report-only text and sets.
			Initialize();
		}

        private void Initialize()
        {

           PriorShiftCodes = string.Empty;
           ViolatingShiftCodes = string.Empty;
           AdjNoteCodes = string.Empty;
           AdjNoteDescriptors = string.Empty;
           // The sets list starts null, not empty, so readers must test for null.
           ViolatingShiftCodesSets = null;
        }

	    #endregion
        public string PriorShiftCodes { get; set; }

        public string ViolatingShiftCodes { get; set; }
        public string AdjNoteCodes { get; set; }
		/// <summary>
		/// Represent Code Descriptor, not exists in Code table
		/// </summary>
		public string AdjNoteDescriptors { get; set; }

		/// <summary>
		/// Violation sets for Payroll Processing
		/// </summary>
		public List<ViolatingShiftCodesSet> ViolatingShiftCodesSets { get; set; }
    }
}
