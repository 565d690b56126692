/*
 * Gathers shared string keys as public constants so every caller uses one spelling. Most values
 * are dotted uppercase segments such as "SDB.HIRE_DT", some are single words, one starts with "~",
 * and a few are short numeric strings. The values are const, so C# copies them into each compiled
 * caller, and changing one needs those callers rebuilt.
 */
namespace PelsaVik.Core.CommonTypes.Common
{
    /// <summary>
    /// Static and made only of constants, so nothing here is created or changed at run time; a
    /// constant's name does not always match its value, so go by the value.
    /// </summary>
    public static class StringID
    {
        /// <summary>
        /// "AlwaysShow" is the only mixed-case value here; a comparison with == is case-sensitive,
        /// so its casing must match exactly.
        /// </summary>
        public const string cAlwaysShow = "AlwaysShow";
        /// <summary>
        /// The next two values differ by a single letter, LBMULTIS versus LBMULTI, so swapping the
        /// constants changes which key is used.
        /// </summary>
        public const string cPA60_SDB_LBMULTIS_CAPT = "PA60.SDB.LBMULTIS.CAPT";
        public const string cPA60_SDB_LBMULTI_CAP = "PA60.SDB.LBMULTI.CAPT";
        public const string cPA60_SDBMULTI_PRIMARY_CAPT = "PA60.SDBMULTI.PRIMARY.CAPT";

        /// <summary>
        /// Settings and SDB keys under the "PA60." prefix; the singular and plural facility forms
        /// are separate keys.
        /// </summary>
        public const string cPA60_SETTINGS_FACILITY_CAPT = "PA60.SETTINGS.FACILITY.CAPT";
        public const string cPA60_SETTINGS_FACILITIES_CAPT = "PA60.SETTINGS.FACILITIES.CAPT";
        public const string cPA60_SDB_ADDGROUP_CAPT = "PA60.SDB.ADDGROUP.CAPT";
        public const string cPA60_SDB_ADDPOSITION_CAPT = "PA60.SDB.ADDPOSITION.CAPT";

        /// <summary>
        /// Unlike its neighbours this value has no trailing ".CAPT", so it is a key distinct from
        /// any caption form.
        /// </summary>
        public const string cPA60_SDB_AUTOADD = "PA60.SDB.AUTOADD";
        public const string cPA60_SDB_ME_CAPT = "PA60.SDB.ME.CAPT";
        /// <summary>
        /// Underscores stay inside a segment, so splitting
        /// "PA60.OPTIONALMODULES.PROACT_LITE.FILTERS.CAPT" on "." gives five segments.
        /// </summary>
        public const string cPA60_OPTIONALMODULES_PROACT_LITE_FILTERS_CAPT = "PA60.OPTIONALMODULES.PROACT_LITE.FILTERS.CAPT";
        public const string cPA60_OPTIONALMODULES_PROACT_LITE_PGROUPSET_CAPT = "PA60.OPTIONALMODULES.PROACT_LITE.PGROUPSET.CAPT";

        /// <summary>
        /// The singular and plural division keys mirror the facility pair above.
        /// </summary>
        public const string cPA60_SETTINGS_DIVISION_CAPT = "PA60.SETTINGS.DIVISION.CAPT";
        public const string cPA60_SETTINGS_DIVISIONS_CAPT = "PA60.SETTINGS.DIVISIONS.CAPT";

        /// <summary>
        /// Generic keys under "PA60." that carry no SDB segment.
        /// </summary>
        public const string cPA60_CODE_CAPT = "PA60.CODE.CAPT";
        public const string cPA60_DESCRIPTION_CAPT = "PA60.DESCRIPTION.CAPT";
        public const string cPA60_ORDERING_SAVEORDERCHBOX = "PA60.ORDERING.SAVEORDERCHBOX";

        /// <summary>
        /// "SDB" alone is the root segment that most keys below begin with, as in "SDB.SCREEN1".
        /// </summary>
        public const string cSDB = "SDB";
        public const string cSDB_SCREEN1 = "SDB.SCREEN1";
        public const string cSDB_HISTORY = "SDB.HISTORY";
        /// <summary>
        /// This value starts with "PA60.SDB.", not "SDB.", so a StartsWith test on "SDB." does not
        /// match it.
        /// </summary>
        public const string cSDB_LBCC_CAPT = "PA60.SDB.LBCC.CAPT";
        /// <summary>
        /// Field keys of the form "SDB.&lt;FIELD&gt;" follow; the value text is the key, whatever
        /// the constant's name.
        /// </summary>
        public const string cSDB_UNHRDT = "SDB.UNHRDT";
        public const string cSDB_MIDINTIAL = "SDB.MIDINTIAL";
        public const string cSDB_LAST_REV = "SDB.LAST_REV";
        public const string cSDB_EMPLOY_NUM = "SDB.EMPLOY_NUM";
        public const string cSDB_USERCHAR31 = "SDB.USERCHAR31";
        public const string cSDB_MAIDNAME = "SDB.MAIDNAME";
        public const string cSDB_HIRE_DT = "SDB.HIRE_DT";
        public const string cSDB_TERM_DT = "SDB.TERM_DT";
        public const string cSDB_EMP_ID = "SDB.EMP_ID";
        public const string cSDB_FIRSTNAME = "SDB.FIRSTNAME";
        public const string cSDB_LASTNAME = "SDB.LASTNAME";
        /// <summary>
        /// Keys with an "SDB.H." prefix form a history group, e.g. "SDB.H.POSITION"; RATE_HR,
        /// DATEFROM and DATETO sit among them but lack the ".H." segment.
        /// </summary>
        public const string cSDB_H_ALTEMPLOYMENT = "SDB.H.ALTEMPLOYMENT";
        public const string cSDB_H_POSITION = "SDB.H.POSITION";
        public const string cSDB_H_UNIT = "SDB.H.UNIT";
        public const string cSDB_RATE_HR = "SDB.RATE_HR";
        public const string cSDB_DATEFROM = "SDB.DATEFROM";
        public const string cSDB_DATETO = "SDB.DATETO";
        public const string cSDB_H_PCN = "SDB.H.PCN";
        public const string cSDB_H_HIRED_SHFT = "SDB.H.HIRED_SHFT";
        public const string cSDB_H_HIRED_FTE = "SDB.H.HIRED_FTE";
        public const string cSDB_H_STATUS = "SDB.H.STATUS";
        public const string cSDB_H_PAYCYCLE = "SDB.H.PAYCYCLE";
        public const string cSDB_H_CRULE = "SDB.H.CRULE";
        public const string cSDB_H_HDF2 = "SDB.H.HDF2";
        public const string cSDB_H_FREETEXT2 = "SDB.H.FREETEXT2";

        /// <summary>
        /// Plan, type, note and date keys; the DUE keys below add a "DUE" segment, so
        /// "SDB.DUE.TYPE" and "SDB.TYPE" are different keys.
        /// </summary>
        public const string cSDB_SCH_PLAN = "SDB.SCH.PLAN";
        public const string cSDB_TYPE = "SDB.TYPE";
        public const string cSDB_TYPEDESC = "SDB.TYPEDESC";
        public const string cSDB_NOTE = "SDB.NOTE";
        public const string cSDB_STR_DATE = "SDB.STR_DATE";
        public const string cSDB_END_DATE = "SDB.END_DATE";
        public const string cSDB_OUTCOME = "SDB.OUTCOME";
        public const string cSDB_NUMBER = "SDB.NUMBER";
        public const string cSDB_DUE_TYPE = "SDB.DUE.TYPE";
        public const string cSDB_DUE_SUBTYPE = "SDB.DUE.SUBTYPE";
        public const string cSDB_DUE_OUTCOME = "SDB.DUE.OUTCOME";
        public const string cSDB_DUE_STR_DATE = "SDB.DUE.STR_DATE";
        public const string cSDB_DUE_END_DATE = "SDB.DUE.END_DATE";

        /// <summary>
        /// Address and contact keys; this first one has a "SECTION" segment like the later section
        /// keys.
        /// </summary>
        public const string cSDB_SECTION_ADDRESS = "SDB.SECTION.ADDRESS";
        public const string cSDB_ADDRESS2 = "SDB.ADDRESS2";
        public const string cSDB_EMAIL = "SDB.EMAIL";
        public const string cSDB_GENDER = "SDB.GENDER";
        public const string cSDB_ADDRESS = "SDB.ADDRESS";
        public const string cSDB_BIRTHDATE = "SDB.BIRTHDATE";
        public const string cSDB_CITY = "SDB.CITY";
        public const string cSDB_RLN = "SDB.RLN";
        public const string cSDB_STATE = "SDB.STATE";
        public const string cSDB_ZIP = "SDB.ZIP";
        public const string cSDB_IDENTIFIERS = "SDB.IDENTIFIERS";
        /// <summary>
        /// This value starts with "MENU.", not "SDB.", even though it sits in the SDB group.
        /// </summary>
        public const string cMENU_IDENTIFIERS = "MENU.IDENTIFIERS";
        /// <summary>
        /// The UNLIST keys and the plain phone keys are separate values, e.g. "SDB.HOMEUNLIST"
        /// versus "SDB.HOMEPHONE".
        /// </summary>
        public const string cSDB_HOMEUNLIST = "SDB.HOMEUNLIST";
        public const string cSDB_ALTUNLIST = "SDB.ALTUNLIST";
        public const string cSDB_ALTUNLIST2 = "SDB.ALTUNLIST2";
        public const string cSDB_CELLUNLIST = "SDB.CELLUNLIST";
        public const string cSDB_EMRGPHONE = "SDB.EMRGPHONE";
        public const string cSDB_CELL = "SDB.CELL";
        public const string cSDB_EMRGCNTCT = "SDB.EMRGCNTCT";
        public const string cSDB_HOMEPHONE = "SDB.HOMEPHONE";
        public const string cSDB_ALTPHONE2 = "SDB.ALTPHONE2";
        public const string cSDB_ALTPHONE = "SDB.ALTPHONE";
        public const string cSDB_SCREEN4 = "SDB.SCREEN4";

        /// <summary>
        /// Holds "SDB.DUETITLE"; callers get that text, whatever the constant's name suggests.
        /// </summary>
        public const string cSDB_SecurityTypes = "SDB.DUETITLE";
        public const string cSDB_NOTEPAD = "SDB.NOTEPAD";
        /// <summary>
        /// Section keys share the "SDB.SECTION." prefix: ADDRESS, DUEDATE, EDUCATION and KEY.
        /// </summary>
        public const string cSDB_SECTION_DUEDATE = "SDB.SECTION.DUEDATE";
        public const string cSDB_SECTION_EDUCATION = "SDB.SECTION.EDUCATION";
        public const string cSDB_SKILLS = "SDB.SKILLS";
        public const string cSDB_SCREEN5 = "SDB.SCREEN5";
        public const string cSDB_PHOTO = "SDB.PHOTO";

        /// <summary>
        /// Two keys outside the SDB prefix: one under "COMMUNICATION." and one bare word.
        /// </summary>
        public const string cCOMMUNICATION_SENDSMS = "COMMUNICATION.SENDSMS";
        public const string cCOPYUNITCOMMENTS = "COPYUNITCOMMENTS";


        /// <summary>
        /// The value is "STAFFING_FULLSCH", with no "SDB." prefix despite the constant's name.
        /// </summary>
        public const string cSDB_STAFFING_FULLSCH = "STAFFING_FULLSCH";
        public const string cSDB_SECTION_KEY = "SDB.SECTION.KEY";
        public const string cSDB_HIERARCHY = "SDB.HIERARCHY";
        public const string cSDB_ADDESSREQUESTS_CAPT = "SDB.ADDESSREQUESTS.CAPT";
        public const string cSDB_OTHERGROUPS = "SDB.OTHERGROUPS";
        public const string cSDB_ADD = "SDB.ADD";

        /// <summary>
        /// "SDB.ACCR" is a prefix of "SDB.ACCRUALS", so a StartsWith test on the shorter value also
        /// matches the longer one.
        /// </summary>
        public const string cSDB_ACCRUALS = "SDB.ACCRUALS";
        public const string cSDB_ACCR = "SDB.ACCR";
        public const string cSDB_PAYROLL = "SDB.PAYROLL";

        public const string cSDB_BANKING = "SDB.BANKING";

        /// <summary>
        /// The ACRPRL and PRC keys come in matching sets of four: HEADER1, a _NAME key, HEADER3 and
        /// an _EXT key.
        /// </summary>
        public const string cSDB_ACRPRL_HEADER1_CAPT = "SDB.ACRPRL.HEADER1.CAPT";
        public const string cSDB_ACC_NAME = "SDB.ACC_NAME";
        public const string cSDB_ACRPRL_HEADER3_CAPT = "SDB.ACRPRL.HEADER3.CAPT";
        public const string cSDB_ACC_EXT = "SDB.ACC_EXT";
        public const string cSDB_PRC_HEADER1_CAPT = "SDB.PRC.HEADER1.CAPT";
        public const string cSDB_PRC_NAME = "SDB.PRC_NAME";
        public const string cSDB_PRC_HEADER3_CAPT = "SDB.PRC.HEADER3.CAPT";
        public const string cSDB_PRC_EXT = "SDB.PRC_EXT";

        /// <summary>
        /// The banking headers run from HEADER1 through HEADER7 under "SDB.BANKING.", seven keys in
        /// all.
        /// </summary>
        public const string cSDB_BANKING_HEADER1_CAPT = "SDB.BANKING.HEADER1.CAPT";
        public const string cSDB_BANKING_HEADER2_CAPT = "SDB.BANKING.HEADER2.CAPT";
        public const string cSDB_BANKING_HEADER3_CAPT = "SDB.BANKING.HEADER3.CAPT";
        public const string cSDB_BANKING_HEADER4_CAPT = "SDB.BANKING.HEADER4.CAPT";
        public const string cSDB_BANKING_HEADER5_CAPT = "SDB.BANKING.HEADER5.CAPT";
        public const string cSDB_BANKING_HEADER6_CAPT = "SDB.BANKING.HEADER6.CAPT";
        public const string cSDB_BANKING_HEADER7_CAPT = "SDB.BANKING.HEADER7.CAPT";

        public const string cREPORT_ESSRQRPT = "REPORT.ESSRQRPT";
        public const string cPROHIBITCHANGEPASSWORD = "PROHIBITCHANGEPASSWORD";

        /// <summary>
        /// "ESO" is the bare root and the "ESO." keys below add one or two segments; "ESOSETUP" is
        /// a separate word, not "ESO.SETUP".
        /// </summary>
        public const string cESO = "ESO";
        public const string cESOSETUP = "ESOSETUP";
        public const string cESO_EDIT_OWN = "ESO.EDIT.OWN";
        /// <summary>
        /// The name says VERIFIED but the value is "ESO.VERIFY".
        /// </summary>
        public const string cESO_VERIFIED = "ESO.VERIFY";
        public const string cESO_ALL_TIMESHEET = "ESO.ALL.TIMESHEET";
        public const string cESO_WITHOUT_ADJPOS = "ESO.WITHOUT.ADJPOS";
        public const string cESO_WITHOUT_SPEC_SCD = "ESO.WITHOUT.SPEC.SCD";
        /// <summary>
        /// Uses an underscore, "ESSRQ_PAST", with no dot.
        /// </summary>
        public const string cESSRQ_PAST = "ESSRQ_PAST";
        public const string cMENU_STAFFING = "MENU.STAFFING";

        /// <summary>
        /// The value is "PA60.QUICKSTART.WHOSON", unlike the constant's short name.
        /// </summary>
        public const string cWhosOn = "PA60.QUICKSTART.WHOSON";

        public const string cCHECKINGIN = "CHECKINGIN";

        /// <summary>
        /// Right keys begin here, and their values do not follow the constant names, e.g.
        /// cRightActualSchedule holds "ADJACTSCH".
        /// </summary>
        public const string cRightActualSchedule = "ADJACTSCH";
        public const string cRightActualScheduleAddStaff = "ACTSCH_ADDSTF";
        public const string cRightActualScheduleDelStaff = "ACTSCH_DELSTF";
        public const string cRightActualSchedulePublish = "PUBLISHSCHEDULE";
        /// <summary>
        /// This constant and cRightPool below both hold "POOL", so they compare equal and cannot
        /// both be case labels in one switch statement.
        /// </summary>
        public const string cRightGlobalStaffing = "POOL";
        public const string cPoolFilter = "POOL_FILTER";
        public const string cRightEditInRestrictedStaffingPeriod = "RESTRICTACTSCH";
        /// <summary>
        /// These hold short numeric strings, as does cRightReviewScheduleStatus with "5292"; they
        /// are text, so they compare only against strings such as "14", never against the number
        /// 14.
        /// </summary>
        public const string cRightDraftSchedule = "14";
        public const string cRightRosterCreation = "13";
        public const string cRightRosterFinalisation = "51";
        public const string cRight2 = "2";
        public const string cRightReviewScheduleStatus = "5292";
        public const string cRightPool = "POOL";
        public const string cRightTaskAssignment = "TASK_ACTUAL";
        public const string cRightMenuSignOff = "MENU.SIGNOFF";
        public const string cRightPostCutOff = "POSTCUTOFF";
        /// <summary>
        /// "STFGAPSSETUP" is a prefix of the next value, "STFGAPSSETUP.OPTIONS", so a StartsWith
        /// test on the first also matches the second.
        /// </summary>
        public const string cRightStaffingGaps = "STFGAPSSETUP";
        public const string cRightStaffingGapsOptions = "STFGAPSSETUP.OPTIONS";

        public const string cRightFutureRequests = "FUTUREREQUEST";
        public const string cRightUnitComments = "UNITCOMMENTS";
        public const string cRightMenuSchedules = "MENU.SCHEDULES";

        /// <summary>
        /// The first two values share "PA60.EDIT_SCH_AFTER_" and differ only in SIGNOFF versus
        /// FINALIZE; the third has no "PA60." prefix.
        /// </summary>
        public const string cProhibitEditingOwnRosterAfterTimesheetSignOff = "PA60.EDIT_SCH_AFTER_SIGNOFF";
        public const string cProhibitChangingOwnActualRoster = "PA60.EDIT_SCH_AFTER_FINALIZE";
        public const string cEditAutoAddedStaffFromUnitsWithoutSecurityAccess = "EDIT_SCH_AUTOADDED";

        /// <summary>
        /// Report and setup keys, plus photo board keys in two forms: the bare "PHOTOBOARD" and a
        /// value under "PA60.OPTIONALMODULES.".
        /// </summary>
        public const string cREPORT_DASHBOARD = "REPORT.DASHBOARD";
        public const string cGURCBMAIN = "GURCBMAIN";
        public const string cGURCBSETUP = "GURCBSETUP";
        public const string cPHOTOBOARD = "PHOTOBOARD";
        public const string cPA6PHOTOBOARD = "PA60.OPTIONALMODULES.PBDESIGNER.CAPT";
        public const string cPOOLORDERING = "POOL_ORDERING";

        /// <summary>
        /// KPI portal keys share "KPI.PORTAL.", while cKPIREPORTS and cKPIEXPORT use "KPI." alone.
        /// </summary>
        public const string cKPIAttendancePatterns = "KPI.PORTAL.ATNDPATTERNS";
        public const string cKPICompliance = "KPI.PORTAL.COMPLIANCE";
        public const string cKPIStaffingTrends = "KPI.PORTAL.STAFFINGTRENDS";
        public const string cKPIUnitPerformance = "KPI.PORTAL.UNITPERFORMANCE";
        public const string cKPIPortalSecurity = "KPI.PORTAL.SECURITY";
        public const string cKPIREPORTS = "KPI.REPORTS";

        /// <summary>
        /// The only value here that starts with "~", so it never equals any dotted key.
        /// </summary>
        public const string cREPLIES = "~REPLIES";

        public const string cKPIEXPORT = "KPI.EXPORT";
    }
}
