/*
 * Settings for the schedule code list report, stored under ReportType.SCDLISTRPT: the chosen code
 * IDs, how codes are picked and how they are sorted.
 */
namespace PelsaVik.Core.CommonTypes.Reports.Setup
{
    using System.Collections.Generic;

    using Common;

    /// <summary>
    ///   ScheduleCode List Report Setup.
    /// </summary>
    public class ScheduleCodeListReportSetup : MemorisedSettings
    {
        public ScheduleCodeListReportSetup(int culture, int? ownerUserID, bool isPublish, string proAct8ReportName) : base(ReportType.SCDLISTRPT, culture, ownerUserID, isPublish, proAct8ReportName)
        {
        }

        public List<int> ScheduleCodeIDs { get; set; }

        public CodeSorting Sorting { get; set; }

        public CodeSelected Selected { get; set; }

        /// <summary>
        /// Neither enum here has a 0 member, so a Selected or Sorting property that is never set
        /// holds 0, which matches no named value.
        /// </summary>
        public enum CodeSelected
        {
            All = 1,
            Selected = 2,
            Favorites = 3
        }

        public enum CodeSorting
        {
            Code = 1,
            StartTime = 2,
            Hours = 3
        }
    }
}
