/*
 * Holds the saved choices for the phone numbers report: selection kind, chosen item IDs, sort and
 * whether addresses are included. The report type is fixed to PHONENUMBERS when the arguments are
 * passed to MemorisedSettings.
 */
using PelsaVik.Core.CommonTypes.Common;
using PelsaVik.Core.CommonTypes.Utils;
using System;
using System.Collections.Generic;

namespace PelsaVik.Core.CommonTypes.Reports.Setup
{
    /// <summary>
    /// модель настроек отчета PhoteNumbers
    /// </summary>
    public class PhoteNumbersReportSetup : MemorisedSettings
    {
        /// <summary>
        /// No explicit values, so NotSet is 0 and is the default.
        /// </summary>
        public enum SortType
        {
            NotSet,
            Name,
            Unit,
            PostCode
        };

        public SelectionType SelectionType { get; set; }
        public List<int> ItemList { get; set; }
        public SortType Sorting { get; set; }
        public bool IsIncludeAddress { get; set; }
        public PhoteNumbersReportSetup(int culture, int? ownerUserID, bool isPublish, String proAct8ReportName)
            : base(MemorisedSettings.ReportType.PHONENUMBERS, culture, ownerUserID, isPublish, proAct8ReportName)
        {
        }
    }
}
