/*
 * Settings for the note type list report, stored under ReportType.CLNOTETYPES: chosen note type
 * IDs, sort order and whether comments are displayed.
 */
namespace PelsaVik.Core.CommonTypes.Reports.Setup
{
    using System.Collections.Generic;

    using Common;

    /// <summary>
    ///   NoteType List Report Setup.
    /// </summary>
    public class NoteTypeListReportSetup : MemorisedSettings
    {
        public NoteTypeListReportSetup(int culture, int? ownerUserID, bool isPublish, string proAct8ReportName) : base(ReportType.CLNOTETYPES, culture, ownerUserID, isPublish, proAct8ReportName)
        {
        }

        public List<int> NoteTypeIDs { get; set; }

        public SortOrder Sorting { get; set; }

        public bool IsDisplayComment { get; set; }

        /// <summary>
        /// Nested enum used by Sorting; None is 0, the value Sorting holds when never set.
        /// </summary>
        public enum SortOrder
        {
            None = 0,
            Alphabetical = 1,
            Special = 2
        }
    }
}
