/*
 * Holds the saved choices for the future requests report as plain properties. The constructor only
 * passes ReportType.FUTREQ, with the culture, owner, publish flag and report name, to
 * MemorisedSettings. No property has an initialiser, so every list is null and every enum is its
 * zero member until assigned.
 */
using System;
using System.Collections.Generic;
using PelsaVik.Core.CommonTypes.Common;
using static PelsaVik.Core.CommonTypes.CodeSetup.UserDefineOrdering;
using PelsaVik.Core.CommonTypes.Utils;
#pragma warning disable 1591

namespace PelsaVik.Core.CommonTypes.Reports.Setup
{
    /// <summary>
    /// модель настроек отчета FutureRequests
    /// </summary>
    public sealed class FutureRequestsReportSetup : CommonTypes.Common.MemorisedSettings
    {
        #region Enum Type
        /// <summary>
        /// NotSet is 0, so a new setup has NotSet until a sort is chosen.
        /// </summary>
        public enum FRSortType
        {
            NotSet = 0,
            HiredShiftPosition = 1,
            IndividualOrder = 2,
            LastName = 3,
            PositionHiredShift = 4,
            UserDefined = 5
        };
        /// <summary>
        /// Chooses which codes the footer lists; NotSet is 0 and is the default.
        /// </summary>
        public enum PrintFooter
        {
            NotSet = 0,
            PrintUsed = 1,
            PrintSelected = 2
        };
        #endregion
        public DateRange Period { get; set; }
        public List<int> ObjectIDs { get; set; }
        public SelectionType SelType { get; set; }
        public bool IsAddAutoAddStaff { get; set; }
        public bool IsAddRosterPlan { get; set; }
        public KindOfStatistics SelectedStatistic { get; set; }
        //Data Segments
        public List<String> Segments { get; set; }
        //Print Features
        public bool IsShowVerticalLines { get; set; }
        public bool IsShowHorizontalLines { get; set; }
        public int BlankLinesBetweenNames { get; set; }
        public int BlankLinesEndOfPage { get; set; }
        public FRSortType SortType { get; set; }
        //The settings of Report Footer
        public List<string> SelectedAnnPlannerWorkpaids { get; set; }
        /// <summary>
        /// Nullable, so null stays distinct from an ID of 0. AccrualDescription is a separate
        /// string and is not derived from the ID here.
        /// </summary>
        public int? AccrualID { get; set; }
        public string AccrualDescription { get; set; }
        public bool IsShowFirstCodeLine { get; set; }
        public bool IsShowSecondCodeLine { get; set; }
        public PrintFooter PrintFooterType { get; set; }
        public List<int> ReportFooterSelectedCodes { get; set; }
        //The settings of Report Grid
        public List<int> ConsolidationCodes { get; set; }
        /// <summary>
        /// Uses the OrderingType nested in CodeSetup.UserDefineOrdering, which the static using
        /// also brings into scope.
        /// </summary>
        public CodeSetup.UserDefineOrdering.OrderingType StatisticSelectedCodesOrderingType { get; set; }
        public int StatID { get; set; }
        /// <summary>
        /// Uses the shared ReportConstants enum rather than a nested one.
        /// </summary>
        public ReportConstants.HoursOrOccurences HrsOrOccr { get; set; }
        public bool IsShowAll { get; set; }
        public List<int> UserOrderStatisticSubsets { get; set; }
        public List<int> UserOrderStatisticNotInSubsets { get; set; }
        public List<string> TimeFrames { get; set; }
        //Select Staff By
        public List<string> SelectedGenders { get; set; }
        public bool IsShowStaffWithBookedOrRequested { get; set; }
        public bool IsShowBOSSRequests { get; set; }
        /// <summary>
        /// ownerUserID is nullable. The report type is fixed here, so callers cannot choose
        /// another.
        /// </summary>
        public FutureRequestsReportSetup(int culture, int? ownerUserID, bool isPublish, String proAct8ReportName)
            : base(MemorisedSettings.ReportType.FUTREQ, culture, ownerUserID, isPublish, proAct8ReportName)
        {
        }
    }
}
