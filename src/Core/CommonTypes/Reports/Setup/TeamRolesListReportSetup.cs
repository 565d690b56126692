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
        /// Stored under ReportType.TEAMROLES.
        /// </summary>
        public TeamRolesListReportSetup(int culture, int? ownerUserID, bool isPublish, string proAct8ReportName) : base(ReportType.TEAMROLES, culture, ownerUserID, isPublish, proAct8ReportName)
        {
        }

        public List<int> TeamRoleIDs { get; set; }
    }
}
