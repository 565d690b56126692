/*
 * Holds the saved choices for the violation report (dates, units, violation types, pay cycles,
 * schedule codes and sort) and fixes ReportType.VIOLTN in the call to MemorisedSettings.
 */
using System;
using PelsaVik.Core.CommonTypes.Base;
using System.Collections.Generic;
using PelsaVik.Core.CommonTypes.CustomAttributes;
using PelsaVik.Core.CommonTypes.Exceptions;
using PelsaVik.Core.CommonTypes.Utils;
using PelsaVik.Core.CommonTypes.Staffing;
using PelsaVik.Core.CommonTypes.CodeSetup;
using PelsaVik.Core.CommonTypes.Common;

namespace PelsaVik.Core.CommonTypes.Reports.Setup
{
    /// <summary>
    /// модель настроек отчета ViolationReport
    /// </summary>
    public class ViolationReportSetup : MemorisedSettings
    {
        #region Types
        public enum Sorting
        {
            None = 0,
            UnitName = 1,
            UnitDate = 2,
            Date = 3
        }
        /// <summary>
        /// None is 0 and is the default; Else is a fourth choice beside All and Selected.
        /// </summary>
        public enum ViolType
        {
            None    = 0,
            All     = 1,
            Selected= 2,
            Else    = 3
        };
        #endregion

        /// <summary>
        /// Non-nullable, so both dates are DateTime.MinValue until set.
        /// </summary>
        public DateTime BeginDate { get; set; }
        public DateTime EndDate { get; set; }
        public List<int> UnitIDs { get; set; }
        /// <summary>
        /// The property shares its name with its element type, ViolationTypes.
        /// </summary>
        public List<ViolationTypes> ViolationTypes { get; set; }
        /// <summary>
        /// SelType is a ViolType and is separate from the ViolationTypes list; the two are set
        /// independently.
        /// </summary>
        public ViolType SelType { get; set; }
        public bool IsDisplayViolatingScheduleCodesAndNoteTypes { get; set; }
        public List<int> PayCycleIDs { get; set; }
        public Sorting Sort { get; set; }
        public List<int> ScheduleCodeIDs { get; set; }

        public ViolationReportSetup(int culture, int? ownerUserID, bool isPublish, String proAct8ReportName)
            : base(MemorisedSettings.ReportType.VIOLTN, culture, ownerUserID, isPublish, proAct8ReportName)
        {
        }
    }
}
