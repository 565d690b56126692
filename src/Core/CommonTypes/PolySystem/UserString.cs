using PelsaVik.Core.CommonTypes.Base;
using System.Runtime.Serialization;

namespace PelsaVik.Core.CommonTypes.PolySystem
{
    [KnownType(typeof(PolyObject))]
    [DataContract]
    [System.Serializable]
    public class UserString : PolyObject
    {
        #region constants
        public static readonly string cBOSS_TA_PREFIX = "TASK_TYPE.BOSS._"; // + [YourTask]
        [System.NonSerialized]
        public const string cSDBPrefix = "SDB";
        [System.NonSerialized]
        public const string cSelffServicePrefix = "SELFSERVICE";
        [System.NonSerialized]
        public const string cBOSSPrefix = "BOSS";
        [System.NonSerialized]
        public const string cSelfServiceMyRoster = "MYSCHEDULE";
        [System.NonSerialized]
        public const string cSelffServiceMyGroupRoster = "SELFSA";
        [System.NonSerialized]
        public const string cSelffServiceStaffingGaps = "SELFGAPS";
        [System.NonSerialized]
        public const string cSelfServiceReports = "SS_PRINT";
        [System.NonSerialized]
        public const string cSelfServiceSendBOSSMessages = "SS_MESSAGES";
        [System.NonSerialized]
        public const string cSelfServiceResetCache = "PA60.SS_USERS.RESETCACHE";
        [System.NonSerialized]
        public const string cSelfServiceLinkUsers = "PA60.SS_USERS.LINKUSERS";
        [System.NonSerialized]
        public const string cSelfServiceSchedule = "SS_SCHEDULE";
        [System.NonSerialized]
        public const string cSelfServiceGroupTotals = "SS_GROUPTOTALS";
        [System.NonSerialized]
        public const string cSelfServiceReportMyRoster = "BOSS.RPT.MYSCH";
        [System.NonSerialized]
        public const string cSelfServiceReportMyRequests = "BOSS.RPT.MYREQ";
        [System.NonSerialized]
        public const string cSelfServiceReportMyRequestsWithNotes = "BOSS.RPT.MYREQNOTE";
        [System.NonSerialized]
        public const string cSelfServiceReportMyRequestsHistory = "BOSS.RPT.MYREQHIS";
        [System.NonSerialized]
        public const string cSelfServiceReportMyTimesheet = "BOSS.RPT.MYTIMESHEET";
        [System.NonSerialized]
        public const string cSelfServiceReportMyGroupRoster = "BOSS.RPT.MYGROUPSCH";
        [System.NonSerialized]
        public const string cSelfServiceAccruals = "SELFSERVICE.ACCRUALS";
        [System.NonSerialized]
        public const string cSelfServiceDueData = "SELFSERVICE.DUEDATA";
        [System.NonSerialized]
        public const string cSelfServiceEnterRequestsForPastDates = "SS_RQPAST";
        [System.NonSerialized]
        public const string cSelfServiceTaskAssignment = "SS_STASKTYPES";
        [System.NonSerialized]
        public const string cSelfServiceEditTimesheet = "SS_TIMESHEET_EDIT";
        [System.NonSerialized]
        public const string cSelfServiceConfirmTimesheet = "CONFIRMTIMESHEET";
        [System.NonSerialized]
        public const string cSelfServiceTimesheetView = "VIEWMYTIMECARD";
        [System.NonSerialized]
        public const string cSelfServiceAccess = "MENU.SELFSERVICE";
        [System.NonSerialized]
        public const string cCheckInOut = "CHECKINGIN";
        [System.NonSerialized]
        public const string cSelfServiceRoleAssignment = "SS_TEAMROLES";
        [System.NonSerialized]
        public const string cSelfServiceTeamRoleAssignments = "SS_TEAMROLEASSIGNMENTS";
        #endregion
        public UserString() { Initialize(); }

        #region DataMember Region [Always generated do not edit]
        [DataMember]
        public int CultureID { get; set; }
        [DataMember]
        public string CultureCode { get; set; }
        [DataMember]
        public int StringID { get; set; }
        [DataMember]
        public string StringCode { get; set; }
        #endregion
        #region user defined code
        //if you change something the T4 will over write it! 
        //so call that something from here:

        private void Initialize()
        {
            CultureID = 0;
            CultureCode = string.Empty;
            StringID = 0;
            StringCode = string.Empty;
        }
        #endregion
    }
}
