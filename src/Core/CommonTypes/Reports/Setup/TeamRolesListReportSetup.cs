namespace PelsaVik.Core.CommonTypes.Reports.Setup
{
    using System.Collections.Generic;

    using Common;

    /// <summary>
    ///   Team Role List Report Setup.
    /// </summary>
    public class TeamRolesListReportSetup : MemorisedSettings
    {
        /// <summary>
        /// Stored under ReportType.CLNOTETYPES, the same type as the note type list setup.
        /// </summary>
        public TeamRolesListReportSetup(int culture, int? ownerUserID, bool isPublish, string proAct8ReportName) : base(ReportType.CLNOTETYPES, culture, ownerUserID, isPublish, proAct8ReportName)
        {
        }

        public List<int> TeamRoleIDs { get; set; }
    }
}
