/*
 * Holds the saved choices for the skill codes report, namely the chosen skill IDs and a sort
 * order, and fixes ReportType.SKILLCODES1 in the call to MemorisedSettings.
 */
using PelsaVik.Core.CommonTypes.Common;
using PelsaVik.Core.CommonTypes.Utils;
using System;
using System.Collections.Generic;

namespace PelsaVik.Core.CommonTypes.Reports.Setup
{
    /// <summary>
    /// модель настроек отчета SkillCodeList
    /// </summary>
    public class SkillCodeListReportSetup : MemorisedSettings
    {
        public List<int> SkillIDs { get; set; }
        public SortOrder Sorting { get; set; }
        /// <summary>
        /// None is 0, so it is the default until Sorting is set.
        /// </summary>
        public enum SortOrder
        {
            None = 0,
            Alphabetical = 1,
            Special = 2
        }
        public SkillCodeListReportSetup(int culture, int? ownerUserID, bool isPublish, String proAct8ReportName)
            : base(MemorisedSettings.ReportType.SKILLCODES1, culture, ownerUserID, isPublish, proAct8ReportName)
        {
        }
    }
}
