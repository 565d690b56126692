/*
 * Base type for saved report and view settings. It records which report the settings belong to,
 * who owns, saved and ran them, whether they are published, and when they were last run and saved.
 * Derived classes choose a ReportType and pass it through the protected constructor. Validation
 * goes through the static IsObjectValid overload.
 */
using System;
using System.Runtime.Serialization;
using PelsaVik.Core.CommonTypes.Base;

namespace PelsaVik.Core.CommonTypes.Common
{
    [Serializable]
    [DataContract]
    [KnownType(typeof(PolyObject))]
    public abstract class MemorisedSettings : PolyObject
    {
        #region - - - Types  - - -

        /// <summary>
        /// Values under the ReportMaskSetup marker run from 50 to 536, those under MyMenu run from
        /// 1000 to 1004, and the remaining values are numbered in sequence from 100500.
        /// </summary>
        [Serializable]
        public enum ReportType
        {
            NOTSPECIFIED = 0,
            //--- ReportMaskSetup ---
            REQUESTS = 50,
            SCHEDULES = 51,
            PHONENUMBERS = 55,
            WRKSHEET = 57,
            STF5RPRT = 62,
            DUEDATE = 92,
            FUTREQ = 102,
            VIOLTN = 105,
            TIMESHEET = 108,
            SCHEDACT = 137,
            HSPSTAFF = 190,
            TIMESHEET_OPTIONS = 313,
            STFGAPSRPT = 341,
            CLNOTETYPES = 346,
            SCDLISTRPT = 349,
            SKILLCODES1 = 350,
            ESSRQRPT = 354,
            PID_GROUPS_TOTALS_DEFAULT = 365,
            KPI = 412,
            ROSTERCODEBANKING_OPTIONS = 459,
            AUTOMATICRECODINGSETUP = 534,
            TEAMROLES = 536,
            //--- MyMenu ---
            MYROSTERS = 1000,
            MYREQUESTS = 1001,
            MYREQUESTSWITHNOTES = 1002,
            MYREQUESTSHISTORY = 1003,
            MYTIMESHEET = 1004,
            MIXEDSCHEDULESBOSS = 100500,
            STAFFINGFILTER = 100501,
            STAFFING_VIEW_FILTER = 100502,
            PORTAL_UNIT_PERFORMANCE = 100503,
            PORTAL_STAFFING_TREND = 100504,
            PORTAL_ATTENDANCE_PATTERN = 100505,
            PORTAL_COMPLIANCE = 100506,
            WHOSONVIEWFILTER = 100507,
            WEEKLY_STAFFING_VIEW_FILTER = 100508,
        }
        #endregion

        #region - - - Properties - - -

        /// <summary>
        /// Culture has no DataMember attribute, so the data contract serializer leaves it out.
        /// </summary>
        public int Culture { get; set; }

        [DataMember]
        public int? RunUserID { get; set; }

        [DataMember]
        public int? OwnerUserID { get; set; }

        [DataMember]
        public int? SaverUserID { get; set; }

        [DataMember]
        public ReportType ReportID { get; set; }

        [DataMember]
        public bool IsPublish { get; set; }

        [DataMember]
        public DateTime? LastRun { get; set; }

        [DataMember]
        public string ProAct8ReportName { get; set; }

        [DataMember]
        public DateTime? SaveDate { get; set; }

        #endregion

        #region - - - Verify - - -

        /// <summary>
        /// Returns the static IsObjectValid result for this instance, passing its message out.
        /// </summary>
        public bool IsObjectValid(out string message)
        {
            return IsObjectValid(this, out message);
        }

        #endregion

        #region - - - Constructors - - -

        /// <summary>
        /// RunUserID, SaverUserID, LastRun and SaveDate are not set here and stay null until
        /// assigned.
        /// </summary>
        protected MemorisedSettings(ReportType reportID, int culture, int? ownerUserID, bool isPublish, string proAct8ReportName)
        {
            ReportID = reportID;
            Culture = culture;
            OwnerUserID = ownerUserID;
            IsPublish = isPublish;

            ProAct8ReportName = proAct8ReportName;
        }

        /// <summary>
        /// Leaves every property at its default, so ReportID is NOTSPECIFIED.
        /// </summary>
        protected MemorisedSettings() { }

        #endregion
    }
}
