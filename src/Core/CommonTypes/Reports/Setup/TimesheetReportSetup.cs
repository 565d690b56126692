/*
 * Holds the saved choices for the timesheet report and fixes ReportType.TIMESHEET in the call to
 * MemorisedSettings. Besides plain filter and print properties, it nests SumFilterRow, one row of
 * a sum filter that pairs a FilterType with selected and excepted code lists. Two properties have
 * initialisers, so a new setup starts with SDBFieldValue at NotSet and the default exceed colour.
 */
using System.Collections.Generic;
using System;
using PelsaVik.Core.CommonTypes.Common;
using PelsaVik.Core.CommonTypes.SignOff;

namespace PelsaVik.Core.CommonTypes.Reports.Setup
{
    public class TimesheetReportSetup : MemorisedSettings
    {
        #region Types
        /// <summary>
        /// Values run from 0 to 6 and then jump to 12 for SchedGroup, so the numbers 7 to 11 name
        /// no member.
        /// </summary>
        public enum Sorting
        {
            NotSet = 0,
            Name = 1,
            EmployeeID = 2,
            CostCentreName = 3,
            CostCentreEmployeeID = 4,
            CostCentreStatus = 5,
            FacilityUnit = 6,
            SchedGroup = 12
        }
        /// <summary>
        /// A plain holder with no initialisers, so both lists are null until assigned.
        /// </summary>
        public sealed class SumFilterRow
        {
            public FilterType FilterType { get; set; }
            public string CodeType { get; set; }
            public List<int> SelectedCodes { get; set; }
            public List<int> ExeptedCodes { get; set; }
        }
        /// <summary>
        /// Starts at 1, so default(FilterType) is 0, which names no member; a new SumFilterRow has
        /// FilterType 0 until set.
        /// </summary>
        public enum FilterType
        {
            AllExept = 1,
            None = 2,
            Selected = 3,
        }
        /// <summary>
        /// NotSet is 1, not 0. SDBFieldValue below is initialised to it, since the zero default
        /// would name no member.
        /// </summary>
        public enum SDBFieldType
        {
            NotSet = 1,
            Surname = 2,
            LegalFirstName = 3,
            Identifier = 4
        }

        #endregion End
        
        #region Properties
        public DateTime SelectedDate { get; set; }
        public List<int> ObjectIDs { get; set; }
        public SelectionType SelType { get; set; }
        public HiredWorkedState HWState { get; set; }
        public bool IsIncludeBlankDays { get; set; }
        public ConfirmationStatuses ConfirmationStatus { get; set; }
        public int? IdentifierID { get; set; }
        public Sorting Sort { get; set; }
        public List<int> ExcludedCodes { get; set; }
        public List<int> PayGroupsIDs { get; set; }
        public List<int> NoteIDs { get; set; }
        public bool IsIncludeApproved { get; set; }
        public bool IsIncludeHold { get; set; }
        public bool IsIncludeVerified { get; set; }
        public bool IsIncludeUnapproved { get; set; }
        public int? PayCycleID { get; set; }
        public bool IsUnitFirst { get; set; }
        public bool IsShowSum { get; set; }
        public bool IsPrintSum { get; set; }
        /// <summary>
        /// Nullable, so null stays distinct from a threshold of 0.
        /// </summary>
        public int? RunningTotalSumExceed { get; set; }
        public SDBFieldType SDBFieldValue { get; set; } = SDBFieldType.NotSet;
        public HighlightExceedType HighlightExceed { get; set; }
        /// <summary>
        /// Set to SignOffTimesheetsFilter.cDefaultExceedColor when the object is built. Any stored
        /// value loaded later replaces it.
        /// </summary>
        public int? HighlightExceedColor { get; set; } = SignOffTimesheetsFilter.cDefaultExceedColor;
        public List<SumFilterRow> SumFilter { get; set; }
        #endregion

        public TimesheetReportSetup(int culture, int? ownerUserID, bool isPublish, String proAct8ReportName)
            : base(MemorisedSettings.ReportType.TIMESHEET, culture, ownerUserID, isPublish, proAct8ReportName)
        {
        }
    }
}
