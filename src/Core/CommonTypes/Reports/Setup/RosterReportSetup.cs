/*
 * Holds the saved choices for roster reports as plain properties. Unlike the other setups, the
 * constructor takes the ReportType from the caller and forwards it, with culture, owner, publish
 * flag and name, to MemorisedSettings, so one class can back several report types. Nothing is
 * initialised, so lists stay null and enums stay at zero until set.
 */
using PelsaVik.Core.CommonTypes.Common;
using PelsaVik.Core.CommonTypes.Utils;
using System;
using System.Collections.Generic;
using static PelsaVik.Core.CommonTypes.CodeSetup.UserDefineOrdering;

namespace PelsaVik.Core.CommonTypes.Reports.Setup
{
    /// <summary>
    /// модель настроек roster отчета
    /// </summary>
    public class RosterReportSetup : MemorisedSettings
    {
        #region Enum Type

        /// <summary>
        /// FTE = 3 adds a third measure beside hours and occurrences, and NotSet = 0 is the
        /// default. This is a separate type from ReportConstants.HoursOrOccurences, which the
        /// future requests setup uses.
        /// </summary>
        public enum HoursOrOccurrences
        {
            NotSet = 0,
            Hours = 1,
            Occurrences = 2,
            FTE = 3
        };

        /// <summary>
        /// Has the same three values as the future requests footer enum but is a separate type, so
        /// the two cannot be assigned to each other without a cast.
        /// </summary>
        public enum PrintFooter
        {
            NotSet = 0,
            UsedCodes = 1,
            SelectedCodes = 2
        };

        #endregion End

        #region Properties
        public HiredWorkedState HiredWorked { get; set; }

        public List<string> SelectedSegment { get; set; }
        public bool IsAllCodes { get; set; }
        public bool IsPrintByPeriod { get; set; }
        public DateRange ReportPeriod { get; set; }
        public SelectionType SelectionType { get; set; }
        public PrintFooter Footer { get; set; }
        public List<int> FooterCodesList { get; set; }
        public bool IsShowFirstLine { get; set; }
        public bool IsShowSecondLine { get; set; }
        public ReportConstants.ReportOrientation Orientation { get; set; }
        public bool IsNotShowDueDate { get; set; }
        public bool IsUseRostPlan { get; set; }
        public bool IsOneStaff { get; set; }
        public String EmptySymbol { get; set; }
        public bool IsBOSSGroupRoster { get; set; }
        public int OpenReportStaffID { get; set; }
        public List<int> ItemList { get; set; }
        public CodeSetup.CodeOptions LayoutOption { get; set; }
        public bool IsOneStaffOnPage { get; set; }
        public List<int> Notes { get; set; }
        /// <summary>
        /// Order is a free string here, unlike the enum-based sorts in the other setups.
        /// </summary>
        public String Order { get; set; }
        public KindOfStatistics StatisticType { get; set; }
        public List<int> SkillIDs { get; set; }
        public bool IsPrintGrid { get; set; }
        public bool IsGridBetweenDays { get; set; }
        public HoursOrOccurrences HrsOrOccr { get; set; }
        public List<int> ConsolidationIDs { get; set; }
        /// <summary>
        /// OrderingType comes from UserDefineOrdering through the static using.
        /// </summary>
        public OrderingType OrderingType { get; set; }
        public int ScheduleCodeSelectedGroupID { get; set; }
        public bool ScheduleCodeSelectedIsShowAll { get; set; }
        public List<String> TimeFrames { get; set; }
        public List<String> SelectedGenders { get; set; }
        public List<int> NoteTypeIDs { get; set; }
        public List<int> NoteConsIDs { get; set; }
        public SortTotals NoteTypeSortTotals { get; set; }
        public ControlStatisticRecords NecessaryRecords { get; set; }
        /// <summary>
        /// Stores whole UserDefineOrdering objects, not only their IDs.
        /// </summary>
        public List<CodeSetup.UserDefineOrdering> DefineOrderStatistics { get; set; }
        public string HeaderText { get; set; }
        /// <summary>
        /// Uses System.DayOfWeek, so Sunday is 0.
        /// </summary>
        public List<DayOfWeek> DaysOfWeek { get; set; }
        public int BlanksName { get; set; }
        public int BlanksPage { get; set; }
        public List<int> SelectedSubsets { get; set; }
        #endregion
         
        /// <summary>
        /// reportType passes straight to the base, and nothing here checks it against a set of
        /// roster kinds.
        /// </summary>
        public RosterReportSetup(ReportType reportType, int culture, int? ownerUserID, bool isPublish, String proAct8ReportName)
            : base(reportType, culture, ownerUserID, isPublish, proAct8ReportName)
        {
        }
    }
}
