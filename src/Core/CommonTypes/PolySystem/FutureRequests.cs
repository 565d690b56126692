using System;


namespace PelsaVik.Core.CommonTypes.PolySystem
{
	#region enum FS_FutureRequests
	/// <summary>
	/// Values are stored in the form setup, so existing numbers must not be renumbered. New members
	/// need a number that is not already used.
	/// </summary>
	[Serializable]
	public enum FS_FutureRequests // FORM SETUP REQUESTS from Future Setup ( system setup )
	{
		/// <summary>
		/// Each member pairs with the setup item named in its trailing comment. Several of those
		/// names also exist as string keys in ReportParameterKeys.
		/// </summary>
		FR_ROSTPLAN     = 1,//    ROSTPLAN
		FR_ACCRUAL      = 2,//    ACCRUAL
		FR_SORTBY       = 3,//    SORTBY
		/// <summary>
		/// One request covers both setup items named in the trailing comment.
		/// </summary>
		FR_ANNPLAN      = 4,//    ANNPLAN or BOSSPLAN
		/// <summary>
		/// Members 5 to 10 are the same item with different two-letter suffixes. Each suffix is a
		/// separate request value.
		/// </summary>
		FR_WORKPAID_WP  = 5,//    WORKPAID, WP
		FR_WORKPAID_IP  = 6,//    WORKPAID, IP
		FR_WORKPAID_OP  = 7,//    WORKPAID, OP
		FR_WORKPAID_NP  = 8,//    WORKPAID, NP
		FR_WORKPAID_NN  = 9,//    WORKPAID, NN
		FR_WORKPAID_OI  = 10,//   WORKPAID, OI
		FR_STATTYPE     = 11,// STATTYPE
		FR_SEGMENTS     = 12,// SEGMENTS
		FR_STATSEGMENTS = 13,// STATSEGMENTS
		FR_USE_CODES    = 14,// USE CODES
		FR_TIME_FRAMES  = 15,//TIME_FRAMES ( Day, Shift, Wgt Shift )
		FR_SELECT_CONSSET   = 16, // SELECT_CONSSET
		FR_SELECT_CONSCODES = 17, //SELECT_CONSCODES
		FR_SELECTED_SCODES  = 18, // SELECTED_SCODES
		FR_SELECTED_GENDERS = 19, // SELECTED_GENDERS
		// the following does not save in the Set-Up
		// but rather used in the session's memory
		FR_HRSOROCCR    = 20,// HRSOROCCR
		FR_SHOW_ALL     = 21,// SHOW_ALL
		// old S/T Analysis Statistics
		FR_STAT_ID      = 22,// STAT_ID
		FR_DEFAULT_NUM  = 23,// DEFAULT_NUM
		FR_AUTOADD      = 24,// AUTOADD
		FR_BOSSREQ      = 25, // BOSS Report
		/// <summary>
		/// This member is 45, not 26. Code that assumes the values run without gaps will miss it.
		/// </summary>
		FR_NOTES        = 45, // NOTES
	}
	#endregion ENUM FS_FutureRequests

	#region enum FS_TeamRoster
	/// <summary>
	/// The values are powers of two (2, 4, 8, 16, 32), so they combine bitwise, for example 4 | 16
	/// = 20. The enum has no Flags attribute, so ToString of a combined value prints the number.
	/// </summary>
	[Serializable]
	public enum FS_TeamRoster		// FORM SETUP REQUESTS from Future Setup ( system setup )
	{
		SCH_ROLECODES              = 2, // ALL SCHEDULE CODES for position and its rolecodes
		SCH_TEAM_STAT_CONSCODES    = 4,//  TEAM STATISTICS FOR  PositionConsolidation
		SCH_TEAM_STAT_CONSCODES_SUBSETS = 8, //TEAM STATISTICS FOR PositionConsolidation Subsets
		SCH_TEAM_STAT_ROLECODES_SHIFTS = 16, //TEAM STATISTICS FOR YourPosition ByShifts
		SCH_TEAM_STAT_ROLECODES_SCODES =32  //TEAM STATISTICS FOR YourPosition By Schedule Codes
	}
	#endregion enum FS_TeamRoster

	#region enum FormSetupOptions
	/// <summary>
	/// The values are option identifiers, not a sequence. For example, 67, 207 and 100509 are
	/// unrelated codes.
	/// </summary>
	[Serializable]
	public enum  FormSetupOptions		// master contrils of form setup anonimous options
	{
		/// <summary>
		/// Zero is the default of the enum, so an unset field reads as None.
		/// </summary>
		None = 0 ,// ALL_LW
		PID_APOPTIONS           = 67,// 'ALL_AVD, OPTIONS, ALL_AB, MARK_SUBTOT, SELECTUNIT'
		PID_FROPTIONS           = 77,// 'ALL_AVD, OPTIONS_FUT, NUM_REQOPTSORD, ;
		PID_ACTUALSCHEDULEOPTIONS   = 207,// 'ALL_ASO, ALL_ST, ALL_SS, ALL_ACS, ALL_SUP, ALL_FST, ALL_NSC, COLORSCHEME, ALL_ASOOPTIONS, OT_DISPLAY, NO_CREDITS,SELECTUNIT,NON_WORKED'
		PID_REQUESTOPTIONS      = 208, // new option form not oblong
		PID_DRAFTSCHEDULEOPTIONS= 210,// ALL_AVD, OPTIONS, ALL_AB, MARK_SUBTOT, LOADFROMPROAC, SELECTUNIT, ALL_DLC
		PID_STAT_SKILL_CODES        = 371, // 'Statistics Skill Codes'
		PID_TEAMSCHEDULEOPTIONS = 100509,// 100509, 'Superuser Options'  NOT USE NOT PID
	}
	#endregion enum FormSetupOptions
}
