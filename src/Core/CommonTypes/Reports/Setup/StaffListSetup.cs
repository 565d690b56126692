/*
 * Holds the saved choices for the staff list report and fixes ReportType.HSPSTAFF in the call to
 * MemorisedSettings. Display, shift, sort and print options are plain enums and flags.
 */
using PelsaVik.Core.CommonTypes.Common;
using PelsaVik.Core.CommonTypes.Utils;
using System;
using System.Collections.Generic;

namespace PelsaVik.Core.CommonTypes.Reports.Setup
{
    public class StaffListSetup : MemorisedSettings
    {
        #region Types
        public enum DisplaySetting
        {
            NotSet,
            UnitDescription,
            CostCenter
        }
        public enum PrintRateHr
        {
            NotPrintRate,
            PrintRate
        }
        public enum ShiftSetting
        {
            NotSet,
            Shift,
            Photo
        }
        /// <summary>
        /// No explicit values, so NotSet is 0 and is the default.
        /// </summary>
        public enum Sorting
        {
            NotSet,
            Unit,
            Name,
            Altemployee,
            HiredShift
        }
        #endregion
        /// <summary>
        /// A non-nullable DateTime, so it is DateTime.MinValue until set.
        /// </summary>
        public DateTime SelectedDate { get; set; }
        public List<int> UnitIDs { get; set; }
        public List<int> Positions { get; set; }
        /// <summary>
        /// Nullable, like IdentifierID, so null stays distinct from an ID of 0. The subset is a
        /// single value, not a list.
        /// </summary>
        public int? ConsolidationSetID { get; set; }
        public int? ConsolidationSubSet { get; set; }
        public List<int> StaffIDs { get; set; }
        public Sorting Sort { get; set; }
        public DisplaySetting Display { get; set; }
        public ShiftSetting ShiftSet { get; set; }
        public int? IdentifierID { get; set; }
        public bool IsHourlyRate { get; set; }
        public bool IsOneUnitPerPage { get; set; }
        public bool IsPrintAltEmpID { get; set; }

        public StaffListSetup(int culture, int? ownerUserID, bool isPublish, String proAct8ReportName)
            : base(MemorisedSettings.ReportType.HSPSTAFF, culture, ownerUserID, isPublish, proAct8ReportName)
        {
        }
    }
}
