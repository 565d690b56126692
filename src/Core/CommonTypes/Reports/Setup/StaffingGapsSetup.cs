/*
 * Holds the saved choices for the staffing gaps report and fixes ReportType.STFGAPSRPT in the call
 * to MemorisedSettings.
 */
using PelsaVik.Core.CommonTypes.Common;
using static PelsaVik.Core.CommonTypes.PolySystem.MemorizedReport;
using PelsaVik.Core.CommonTypes.Staffing;
using System;
using System.Collections.Generic;

namespace PelsaVik.Core.CommonTypes.Reports.Setup
{
    /// <summary>
    /// модель настроек отчета StaffingGaps 
    /// </summary>
    public class StaffingGapsSetup : MemorisedSettings
    {
        public DateRange Period { get; set; }
        public List<int> UnitIDs { get; set; }
        public int ConsolidationSetID { get; set; }
        public List<int> ConsolidationSubSets { get; set; }
        /// <summary>
        /// Segments uses the ShiftSegments type from StaffingGapsProperties. SelectedType uses
        /// StaffingGapsType, brought in by the static using of MemorizedReport.
        /// </summary>
        public StaffingGapsProperties.ShiftSegments Segments { get; set; }
        public bool UseDraftIfNoActualSchedules { get; set; }
        public bool IsUsePredefinedSubsets { get; set; }
        public StaffingGapsType SelectedType { get; set; }
        /// <summary>
        /// A single string holds the expanded rows, and its format is whatever the writing code
        /// puts there.
        /// </summary>
        public String ExpandedRows { get; set; }
        public StaffingGapsSetup(int culture, int? ownerUserID, bool isPublish, String proAct8ReportName)
            : base(MemorisedSettings.ReportType.STFGAPSRPT, culture, ownerUserID, isPublish, proAct8ReportName)
        {
        }
    }
}
