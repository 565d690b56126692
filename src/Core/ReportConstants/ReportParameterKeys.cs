/*
 * Collects the string names under which report settings are passed as parameters, as constants so
 * every caller spells a key the same way. The value string, not the constant name, is the key:
 * several differ from their names (LINE1ST is "1STLINE", STATID is "STAT_ID"), and some separate
 * constants hold one string, such as UNIT_LIST, UNITLIST and cUNIT_LIST. The BLOCK{0} entries are
 * format templates filled with a block number.
 */
using System.Linq;

namespace PelsaVik.Core.ReportConstants
{
    /// <summary>
    /// Public const values are copied into calling assemblies at compile time, so changing any
    /// value here needs those callers rebuilt before they see it.
    /// </summary>
    public static class ReportParameterKeys
    {
        /// <summary>
        /// Changing a value string changes which parameter it addresses, so values must stay as
        /// they are even where they differ from the constant name.
        /// </summary>
        public const string TYPES_LIST = "TYPES_LIST";
        public const string SCHCODES = "SCHCODES";
        public const string ALL_DATES = "ALL_DATES";
        public const string ALTEMPID = "ALTEMPID";
        public const string STF_IDENTIFIER = "STF_IDENTIFIER";
        public const string AUTOADD = "AUTOADD";
        public const string TOTALS = "TOTALS";
        /// <summary>
        /// DATE_PERIODBEG and PERIODBEG further down are different strings and so two separate
        /// keys.
        /// </summary>
        public const string DATE_PERIODBEG = "DATE_PERIODBEG";
        public const string DATE_PERIODEND = "DATE_PERIODEND";
        public const string DATE = "DATE";
        public const string DATEFROM = "DATEFROM";
        public const string DATETO = "DATETO";
        public const string DATETOTAL = "DATETOTAL";
        public const string TYPE = "TYPE";
        public const string ALLUNITS = "ALLUNITS";
        public const string ALLSTAFFS = "ALLSTAFFS";
        public const string ITEMLIST = "ITEMLIST";
        public const string TOTALSBY = "TOTALSBY";
        /// <summary>
        /// The constant is named cShowZeroTotal but its key is "SHOWZEROTOTAL"; callers must rely
        /// on the value, not the name.
        /// </summary>
        public const string cShowZeroTotal = "SHOWZEROTOTAL";
        public const string OPDAYS = "OPDAYS";
        /// <summary>
        /// Seven per-day keys follow; THUR has four letters while the other six have three, so a
        /// key built from a three-letter day prefix would not match it.
        /// </summary>
        public const string SUN = "SUN";
        public const string MON = "MON";
        public const string TUE = "TUE";
        public const string WED = "WED";
        public const string THUR = "THUR";
        public const string FRI = "FRI";
        public const string SAT = "SAT";
        public const string OPLAYOUT = "OPLAYOUT";
        public const string ORIENTATION = "ORIENTATION";
        public const string PRINTWOGRID = "PRINTWOGRID";
        public const string INCLUDESTARTEND = "INCLUDESTARTEND";
        public const string SEGMENTS = "SEGMENTS";
        /// <summary>
        /// GRIDBETWDAYS differs from cGRIDBETDAYS further down by one letter, so the two are
        /// distinct keys.
        /// </summary>
        public const string GRIDBETWDAYS = "GRIDBETWDAYS";
        public const string LINESONPAGE = "LINESONPAGE";
        /// <summary>
        /// A C# identifier cannot start with a digit, so the constant reverses the order while the
        /// key itself stays "1STLINE"; LINE2ND does the same with "2NDLINE".
        /// </summary>
        public const string LINE1ST = "1STLINE";
        public const string LINE2ND = "2NDLINE";
        public const string ALLCODES = "ALLCODES";
        public const string FACILITY = "FACILITY";
        public const string ORDERBY = "ORDERBY";
        public const string SYMBOL = "SYMBOL";
        public const string BLANKSNAME = "BLANKSNAME";
        public const string BLANKSPAGE = "BLANKSPAGE";
        public const string DATE_LISTINDEX = "DATE_LISTINDEX";
        public const string PRINTFOOTER = "PRINTFOOTER";
        public const string CODESLIST = "CODESLIST";
        public const string HIREDWORKED = "HIREDWORKED";
        public const string SEPARATEROW = "SEPARATEROW";
        public const string TIME_FRAMES = "TIME_FRAMES";
        public const string SELECTED_SCODES = "SELECTED_SCODES";
        /// <summary>
        /// SELECTED is a key of its own and does not overlap SELECTED_SCODES.
        /// </summary>
        public const string SELECTED = "SELECTED";
        public const string SELECT_CONSSET = "SELECT_CONSSET";
        public const string SELECT_CONSCODES = "SELECT_CONSCODES";
        /// <summary>
        /// ROSTPLAN, SORTBY, TIME_FRAMES, SELECT_CONSSET, SELECT_CONSCODES, SELECTED_SCODES,
        /// SELECTED_GENDERS, HRSOROCCR, SHOW_ALL, AUTOADD and STAT_ID are spelled like the suffixes
        /// of the FS_FutureRequests member names.
        /// </summary>
        public const string ROSTPLAN = "ROSTPLAN";
        public const string HRSOROCCR = "HRSOROCCR";
        public const string SHOW_ALL = "SHOW_ALL";
        public const string ONLY_WITH_LEAVE = "ONLY_WITH_LEAVE";
        /// <summary>
        /// ReportParameterValues also has a GROUP constant with this same string; there it is a
        /// value, here a key.
        /// </summary>
        public const string GROUP = "GROUP";
        /// <summary>
        /// The constant drops the underscore but the key keeps it: "STAT_ID".
        /// </summary>
        public const string STATID = "STAT_ID";
        public const string HOMEGROUP = "HOMEGROUP";
        public const string SELECTED_GENDERS = "SELECTED_GENDERS";
        public const string PRINTSUBTOTALS = "PRINTSUBTOTALS";
        public const string PRINTSCHEDFTE = "PRINTSCHEDFTE";
        public const string PRINTPRODFTE = "PRINTPRODFTE";
        public const string PRINTDEMAND = "PRINTDEMAND";
        public const string PRINTNONPRODFTE = "PRINTNONPRODFTE";
        public const string PRINTRATEHR = "PRINTRATEHR";
        public const string SELECTION = "SELECTION";

        // According with tfs task 2107 added new parameters.
        public const string UNIT_PKEYS = "UNIT_PKEYS";
        public const string GROUP_PKEYS = "GROUP_PKEYS";

        // common report parameters
        public const string CULTURE = "CULTURE";
        public const string REPORT_NAME = "REPORTNAME";
        public const string REPORT_TYPE_NAME = "REPORTTYPENAME";
        public const string REPORT_TYPE_ID = "REPORTTYPEID";
        /// <summary>
        /// UNIT_LIST, UNITLIST and cUNIT_LIST all hold "UNITLIST", so they are interchangeable
        /// wherever a key is compared as a string.
        /// </summary>
        public const string UNIT_LIST = "UNITLIST";

        // Report params from NR_setupStaff class
        public const string LIST = "LIST";
        public const string CSCDLIST = "CSCDLIST";
        public const string GROUPLIST = "GROUPLIST";
        /// <summary>
        /// Same string as UNIT_LIST and cUNIT_LIST.
        /// </summary>
        public const string UNITLIST = "UNITLIST";
        public const string POSCONSET = "POSCONSET";
        public const string SUBSETLIST = "SUBSETLIST";
        public const string TYPELIST = "TYPELIST";
        public const string ALLTYPES = "ALLTYPES";
        public const string STAFFLIST = "STAFFLIST";
        public const string TYPESCHEDULE = "TYPESCHEDULE";
        public const string SCHEDULEEDITING = "SCHEDULEEDITING";
        public const string DAILYSTAFFING = "DAILYSTAFFING";
        public const string CURUNIT = "CURUNIT";
        public const string PERIODBEG = "PERIODBEG";

        // Report params from NR_Setup class
        public const string EXTDATA = "EXTDATA";
        public const string RELOADRAWDATA = "RELOADRAWDATA";
        public const string RELOADDATA = "RELOADDATA";
        /// <summary>
        /// RPTNAME and REPORT_NAME ("REPORTNAME") are different strings, so they name two separate
        /// parameters.
        /// </summary>
        public const string RPTNAME = "RPTNAME";
        public const string MODIFIED = "MODIFIED";
        public const string CMSORT = "CMSORT";
        public const string CHKADDR = "CHKADDR";
        public const string NSORT = "NSORT";
        public const string USERID = "USERID";
        public const string USERLEVEL = "USERLEVEL";
        /// <summary>
        /// The constant has no underscore but the key is "UNIT_FIRST".
        /// </summary>
        public const string UNITFIRST = "UNIT_FIRST";
        public const string NSCDOPTION = "NSCDOPTION";
        public const string PERIOD = "PERIOD";
        public const string PRINTSEPPAGE = "PRINTSEPPAGE";

        public const string ALLPOSITIONS = "ALLPOSITIONS";
        public const string STAFFHAVE = "STAFFHAVE";
        public const string ALLDDS = "ALLDDS";
        public const string ALLDDT = "ALLDDT";
        public const string FIELDLIST = "FIELDLIST";
        public const string FIELDNAMES = "FIELDNAMES";
        public const string TITLELIST = "TITLELIST";
        public const string TITLENAMES = "TITLENAMES";
        public const string UNITNAMES = "UNITNAMES";
        public const string STAFFNAMES = "STAFFNAMES";
        public const string UNITONPAGE = "UNITONPAGE";
        public const string STAFFONPAGE = "STAFFONPAGE";
        public const string EMPLOYEEID = "EMPLOYEEID";
        public const string ADDRESS = "ADDRESS";
        public const string POSITIONLIST = "POSITIONLIST";
        public const string NTYPE = "NTYPE";
        public const string SCODES_ORDERING = "SCODES_ORDERING";
        public const string NSCODESTYPE = "NSCODESTYPE";
        public const string NZERO = "NZERO";
        public const string PRINTPERIOD = "PRINTPERIOD";
        public const string PID_ORDER = "PID_ORDER";
        public const string SEPARATE = "SEPARATE";
        // report params EmployeeGridReport
        public const string SDBFIELDVALUE = "SDBFIELDVALUE";
        public const string SDBFIELD = "SDBFIELD";
        public const string EXLUDECODESLST = "EXLUDECODESLST";
        public const string PAYGRPLST = "PAYGRPLST";
        /// <summary>
        /// NOTESLST and NOTESLIST further down differ by one letter and are separate keys.
        /// </summary>
        public const string NOTESLST = "NOTESLST";

        #region Leaving request report
        public const string NOTECODES = "NOTECODES";
        public const string INCLUDEBLANKDAYS = "INCLUDEBLANKDAYS";
        public const string INCLUDEAPPROVED = "INCLUDEAPPROVED";
        public const string INCLUDEUNAPPROVED = "INCLUDEUNAPPROVED";
        public const string INCLUDEHOLD = "INCLUDEHOLD";
        public const string ALLPAYCYCLES = "ALLPAYCYCLES";
        public const string PAYCYCLESLIST = "PAYCYCLESLIST";
        public const string PAYCYCLE = "PAYCYCLE";
        #endregion

        #region report parameters from CR_4_5_Day partial class
        /// <summary>
        /// Blank options come in pairs, BLANKnON beside BLANKn for n from 1 to 3.
        /// </summary>
        public const string LALL = "LALL";
        public const string BLANK1ON = "BLANK1ON";
        public const string BLANK1 = "BLANK1";
        public const string BLANK2ON = "BLANK2ON";
        public const string BLANK2 = "BLANK2";
        public const string BLANK3ON = "BLANK3ON";
        public const string BLANK3 = "BLANK3";
        public const string DAYSHIFT = "DAYSHIFT";
        public const string EVESHIFT = "EVESHIFT";
        public const string NIGHTSHIFT = "NIGHTSHIFT";
        /// <summary>
        /// The key carries underscores, "NOT_DATE_BREAK", that the constant name lacks.
        /// </summary>
        public const string NOTDATEBREAK = "NOT_DATE_BREAK";
        public const string PAGEBREAK = "PAGEBREAK";
        public const string SEPTAB = "SEPTAB";
        public const string NOPAPERRESIZE = "NOPAPERRESIZE";
        public const string ENUMPAGESBEFOREEXPORT = "ENUMPAGESBEFOREEXPORT";
        public const string INCLUDEEMPID = "INCLUDEEMPID";
        public const string FORMISRUNNING = "FORMISRUNNING";
        /// <summary>
        /// HEADER1 to HEADER6 and DATACOL1 to DATACOL6 are six fixed names each, not templates like
        /// the BLOCK{0} keys.
        /// </summary>
        public const string HEADER1 = "HEADER1";
        public const string HEADER2 = "HEADER2";
        public const string HEADER3 = "HEADER3";
        public const string HEADER4 = "HEADER4";
        public const string HEADER5 = "HEADER5";
        public const string HEADER6 = "HEADER6";
        public const string DATACOL1 = "DATACOL1";
        public const string DATACOL2 = "DATACOL2";
        public const string DATACOL3 = "DATACOL3";
        public const string DATACOL4 = "DATACOL4";
        public const string DATACOL5 = "DATACOL5";
        public const string DATACOL6 = "DATACOL6";
        public const string POSITIONNAMES = "POSITIONNAMES";
        #endregion

        #region report parameters from CR_5_8_Schedule partial class
        public const string PCSCODE = "PCSCODE";
        public const string PCSSLIST = "PCSSLIST";
        public const string SCODES = "SCODES";
        public const string SCDLIST = "SCDLIST";
        public const string SCDORDER = "SCDORDER";
        public const string SECONDLINECODE = "SECONDLINECODE";
        /// <summary>
        /// The key is "SUBSETS_CUR", with an underscore the constant name lacks.
        /// </summary>
        public const string SUBSETSCUR = "SUBSETS_CUR";
        public const string FIRSTLINECODE = "FIRSTLINECODE";
        public const string INCLUDE_X = "INCLUDE_X";
        public const string LIST_X = "LIST_X";
        public const string ORDERBYINDEX = "ORDERBYINDEX";
        public const string SETIME = "SETIME";
        public const string ONEONPAGE = "ONEONPAGE";
        /// <summary>
        /// Each ALLS5 key sits beside a matching S5 list key: ALLS5S with S5SLIST, ALLS5T with
        /// S5TLIST, ALLS5O with S5OLIST.
        /// </summary>
        public const string ALLS5S = "ALLS5S";
        public const string ALLS5T = "ALLS5T";
        public const string ALLS5O = "ALLS5O";
        public const string S5TLIST = "S5TLIST";
        public const string S5SLIST = "S5SLIST";
        public const string S5OLIST = "S5OLIST";
        public const string SELORMISSING = "SELORMISSING";
        public const string ALLORANY = "ALLORANY";
        public const string SORTBY = "SORTBY";
        #endregion

        /// <summary>
        /// From here many keys are mixed case; string equality and the default dictionary comparer
        /// in .NET are ordinal and case-sensitive, so "HeaderText" does not match "HEADERTEXT".
        /// </summary>
        public const string HEADER_TEXT = "HeaderText";
        public const string PAGE_BREAKES = "PageBreaks";
        public const string ExcelEachDayOnNewTab = "ExcelEachDayOnNewTab";
        public const string CODEORDERWITHOUTPLACEMENT = "CodeOrderWithoutPlacement";
        public const string PERIOD_HEADER = "PeriodHeader";
        public const string FIRST_DAY = "FirstDay";

        public const string cREPORTINFOTITLE = "REPORTINFOTITLE";

        public const string cFILTER_LIST = "FILTER_LIST";
        public const string cFILTER_SELECT = "FILTER_SELECT";
        public const string cFILTER_TYPE = "FILTER_TYPE";
        /// <summary>
        /// Same string as UNIT_LIST and UNITLIST above.
        /// </summary>
        public const string cUNIT_LIST = "UNITLIST";

        /// <summary>
        /// Parameters for report footer.
        /// </summary>
        public const string cDatabaseDescription = "DatabaseDescription";

        public const string cAllGapsType = "AllGapsType";
        public const string cExpanded = "Expanded";
        public const string cIsUsePredefinedSubsets = "IsUsePredefinedSubsets";

        public const string DISPLAY = "DISPLAY";
        public const string SHIFTPHOTO = "SHIFTPHOTO";
        public const string DISPVIOL = "DISPVIOL";

        public const string cMemorizedReportID = "MemorizedReportID";
        public const string cBeginPeriod = "BeginPeriod";
        public const string cEndPeriod = "EndPeriod";
        public const string cColumnNo = "ColumnNo";
        public const string cTrend = "Trend";
        public const string cIsExpandAll = "IsExpandAll";

        public const string cCOLORSCHEME = "COLORSCHEME";
        public const string cUOS = "UOS";
        public const string cHOURSUOS = "HOURSUOS";

        /// <summary>
        /// Block 1 parameters
        /// </summary>
        public const string cBLOCK1_VALUE = "BLOCK1_VALUE";
        public const string cBLOCK1_COLOR = "BLOCK1_COLOR";

        /// <summary>
        /// Block 2 parameters
        /// </summary>
        public const string cBLOCK1_HEADER = "BLOCK1_HEADER";
        public const string cBLOCK2_HEADER = "BLOCK2_HEADER";
        public const string cBLOCK2_COLOR = "BLOCK2_COLOR";
        public const string cBLOCK2_CHECK_VALUE = "BLOCK2_CHECK_VALUE";
        public const string cBLOCK2_CHECK_PERCNT1 = "BLOCK2_CHECK_PERCNT1";
        public const string cBLOCK2_CHECK_PERCNT2 = "BLOCK2_CHECK_PERCNT2";
        public const string cBLOCK2_PERCENT1 = "BLOCK2_PERCENT1";
        public const string cBLOCK2_PERCENT2 = "BLOCK2_PERCENT2";

        /// <summary>
        /// Block 3-6 parameters
        /// </summary>
        public const string cBLOCK3_HEADER = "BLOCK{0}_HEADER";
        /// <summary>
        /// Like each BLOCK{0} key, this is a composite format template:
        /// string.Format(cBLOCK3_COLOR, 4) yields "BLOCK4_COLOR"; the summary names blocks 3 to 6,
        /// the values BlockNumber gives Block3 to Block6.
        /// </summary>
        public const string cBLOCK3_COLOR = "BLOCK{0}_COLOR";
        public const string cBLOCK3_CHECK_VALUE = "BLOCK{0}_CHECK_VALUE";
        public const string cBLOCK3_CHECK_PERCNT1 = "BLOCK{0}_CHECK_PERCNT1";
        public const string cBLOCK3_CHECK_PERCNT2 = "BLOCK{0}_CHECK_PERCNT2";
        public const string cBLOCK3_PERCENT1 = "BLOCK{0}_PERCENT1";
        public const string cBLOCK3_PERCENT2 = "BLOCK{0}_PERCENT2";
        /// <summary>
        /// Formatting with 1 gives "BLOCK1_VALUE", the same string as cBLOCK1_VALUE, so both routes
        /// reach one key.
        /// </summary>
        public const string cBLOCK3_VALUE = "BLOCK{0}_VALUE";
        /// <summary>
        /// Formatting with 2 gives "BLOCK2_DECPLACES", equal to cBLOCK2_DECPLACES below.
        /// </summary>
        public const string cBLOCK3_DECPLACES = "BLOCK{0}_DECPLACES";
        /// <summary>
        /// Formatting with 2 gives "BLOCK2_MISSING_UOS", equal to cBLOCK2_MISSING_UOS below.
        /// </summary>
        public const string cBLOCK3_MISSING_UOS = "BLOCK{0}_MISSING_UOS";
        public const string cBLOCK3_COLUMN = "BLOCK{0}_COLUMN";
        /// <summary>
        /// Formatting with 2 gives "BLOCK2_VARFORMUL", equal to cBLOCK2_VARFORMUL below.
        /// </summary>
        public const string cBLOCK3_VARFORMUL = "BLOCK{0}_VARFORMUL";
        public const string cBLOCK3_CHECK_POSITION = "BLOCK{0}_CHECK_POSITION";
        public const string cBLOCK3_POS_FILTER = "BLOCK{0}_POS_FILTER";
        public const string cBLOCK3_POS_LIST = "BLOCK{0}_POS_LIST";
        public const string cBLOCK3_SET = "BLOCK{0}_SET";
        public const string cBLOCK3_SUBSET_FILTER = "BLOCK{0}_SUBSET_FILTER";

        public const string cCOLXML = "COLXML";
        public const string cUNITORDER = "UNITORDER";
        /// <summary>
        /// Same string as ALLUNITS above.
        /// </summary>
        public const string cALLUNITS = "ALLUNITS";
        public const string cBLOCK2_MISSING_UOS = "BLOCK2_MISSING_UOS";
        public const string cURL = "URL";
        public const string cKPIReport = "KPIReport";
        /// <summary>
        /// The constant is called cIsValueOrPercentage but the key is only "IsValue".
        /// </summary>
        public const string cIsValueOrPercentage = "IsValue";
        public const string cUnitID = "UnitID";
        public const string cSubset = "Subset";
        public const string cColumnIndex = "ColumnIndex";

        public const string FOOTER = "FOOTER";
        public const string CODESINFOOTER = "CODESINFOOTER";

        public const string cBLOCK2_VARFORMUL = "BLOCK2_VARFORMUL";
        public const string cBLOCK2_DECPLACES = "BLOCK2_DECPLACES";
        /// DSR_PLOT

        public const string cDATEOPTION = "DATEOPTION";
        public const string cDAYSBEFORE = "DAYSBEFORE";

        /// <summary>
        /// Six fixed list keys, PK_LIST_1 to PK_LIST_6, written out rather than built from a
        /// template.
        /// </summary>
        public const string cPKLIST1 = "PK_LIST_1";
        public const string cPKLIST2 = "PK_LIST_2";
        public const string cPKLIST3 = "PK_LIST_3";
        public const string cPKLIST4 = "PK_LIST_4";
        public const string cPKLIST5 = "PK_LIST_5";
        public const string cPKLIST6 = "PK_LIST_6";
        /// <summary>
        /// Not the same key as GRIDBETWDAYS above; the strings differ by one letter.
        /// </summary>
        public const string cGRIDBETDAYS = "GRIDBETDAYS";
        public const string cBETNAME = "BETNAME";
        public const string cPAGEEND = "PAGEEND";
        public const string cORDER = "ORDER";
        public const string cWPS = "WPS";
        /// <summary>
        /// Same string as ROSTPLAN above.
        /// </summary>
        public const string cROSTPLAN = "ROSTPLAN";
        public const string cACCRUAL = "ACCRUAL";
        public const string cACCRDESCR = "ACCRDESCR";
        public const string NT_CONSCODES = "NT_CONSCODES";
        public const string NOTESLIST = "NOTESLIST";
        public const string SORTTOTAL = "SORTTOTAL";
        public const string cIsShowWeekday = "IsShowWeekday";

        /// <summary>
        /// This one string holds two comma-separated items; splitting on ReportsCommon.cDelemiter
        /// gives "GROUP" and "CUSTOMORD".
        /// </summary>
        public const string cSortOrderGroupsUserDefined = "GROUP,CUSTOMORD";
        public const string cSelectSkills = "SELECT_SKILLS";
        public const string cBREAKOUT = "BREAKOUT";

        public const string cADDGRAPH = "ADDGRAPH";
        public const string cGRAPHTYPE = "GRAPHTYPE";
        public const string cIsUnitGraph = "IsUnitGraph";

        public const string cBLANK2END = "BLANK2END";
        public const string cKPIUNITORDER = "KPIUNITORDER";
        public const string cORDERTYPE = "ORDERTYPE";
        public const string cBOSS_GROUP_ROSTER = "BOSS_GROUP_ROSTER";
        public const string cOPEN_REPORT_STAFF_ID = "OPEN_REPORT_STAFF_ID";
        public const string cUNT_WITHOUT_SCH = "UNT_WITHOUT_SCH";
        public const string cAUTO_SELECT_UNITS = "AUTO_SELECT_UNITS";

        public const string cMONTHS_PRIOR = "MONTHS_PRIOR";
        public const string cDAYS_PRIOR = "DAYS_PRIOR";

        public const string cUseSQAreNotSA = "USE_SQ_ARE_NOT_SA";
        public const string cUseSQCreatedSA = "USE_SQ_CREATED_SA";
        public const string cShowSum = "SHOW_SUM";
        public const string cPrintSum = "PRINT_SUM";

        /// <summary>
        /// WP, IP, OP, OI, CO, NN and X$ each get a triple of keys: _TYPE, _EXCEPT_LIST and
        /// _SELECTED_LIST.
        /// </summary>
        public const string cWPType = "WP_TYPE";
        public const string cWPExceptList = "WP_EXCEPT_LIST";
        public const string cWPSelectList = "WP_SELECTED_LIST";
        public const string cIPType = "IP_TYPE";
        public const string cIPExceptList = "IP_EXCEPT_LIST";
        public const string cIPSelectList = "IP_SELECTED_LIST";
        public const string cOPType = "OP_TYPE";
        public const string cOPExceptList = "OP_EXCEPT_LIST";
        public const string cOPSelectList = "OP_SELECTED_LIST";
        public const string cOIType = "OI_TYPE";
        public const string cOIExceptList = "OI_EXCEPT_LIST";
        public const string cOISelectList = "OI_SELECTED_LIST";
        public const string cCOType = "CO_TYPE";
        public const string cCOExceptList = "CO_EXCEPT_LIST";
        public const string cCOSelectList = "CO_SELECTED_LIST";
        public const string cNNType = "NN_TYPE";
        public const string cNNExceptList = "NN_EXCEPT_LIST";
        public const string cNNSelectList = "NN_SELECTED_LIST";
        /// <summary>
        /// A C# identifier cannot contain '$', so the constant uses XS while the key keeps "X$".
        /// </summary>
        public const string cXSType = "X$_TYPE";
        public const string cXSExceptList = "X$_EXCEPT_LIST";
        public const string cXSSelectList = "X$_SELECTED_LIST";

        /// <summary>
        /// NP has the same triple plus _EXCEPT_TYPES, _SELECTED_TYPES and _SCD.
        /// </summary>
        public const string cNPType = "NP_TYPE";
        public const string cNPExceptTypes = "NP_EXCEPT_TYPES";
        public const string cNPSelectTypes = "NP_SELECTED_TYPES";
        public const string cNPSCD = "NP_SCD";
        public const string cNPExceptList = "NP_EXCEPT_LIST";
        public const string cNPSelectList = "NP_SELECTED_LIST";

        public const string cExportFormat = "EXPORT_FORMAT";
    }
}
