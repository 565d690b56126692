/*
 * Report settings for one staff member's requests, fixed at construction with staff ID, period
 * begin date and home group, plus a settable report header.
 */
namespace PelsaVik.Core.CommonTypes.Reports.Setup
{
    using System;

    using Common;

    public class MyRequestsSetup : MemorisedSettings
    {
        /// <summary>
        /// The base gets culture 0, no owner, not published and an empty name; only the report type
        /// is taken from the caller.
        /// </summary>
        public MyRequestsSetup(ReportType reportType, int staffID, DateTime beginPeriod, int homeGroupID) : base(reportType, 0, null,
                                                                                                                 false, string.Empty)
        {
            StaffID = staffID;
            BeginPeriod = beginPeriod;
            HomeGroupID = homeGroupID;
        }

        /// <summary>
        /// Gets HomeGroupID.
        /// </summary>
        public int HomeGroupID { get; }

        /// <summary>
        /// Gets StaffID.
        /// </summary>
        public int StaffID { get; }

        /// <summary>
        /// Gets BeginPeriod.
        /// </summary>
        public DateTime BeginPeriod { get; }

        /// <summary>
        /// Gets or sets ReportHeader.
        /// </summary>
        public string ReportHeader { get; set; }
    }
}
