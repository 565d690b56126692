using System;
using System.Collections.Generic;

namespace PelsaVik.Core.CommonTypes.UserSecurityPreferences
{
	/// <summary>
	/// List of timesheet edit rights, which are stored in the ED_TS_EDIT_SETUP rights gatehring column
	/// </summary>
	[Serializable]
	[Flags]
	public enum TimesheetEditSetupRights
	{
		/// <summary>
		/// User does not have any rights to edit timesheet
		/// </summary>
		None = 0,
		/// <summary>
		/// User could add or edit shift codes
		/// </summary>
		AddEditShiftCode = 0x1,
		/// <summary>
		/// User could replace existing shift codes
		/// </summary>
		ReplaceShiftCode = 0x2,
		/// <summary>
		/// User could adjust hours in timesheet
		/// </summary>
		AdjustHour = 0x4,
		/// <summary>
		/// User could adjust time (start/end) in timesheet
		/// </summary>
		AdjustTime = 0x8,
		/// <summary>
		/// User could delete shift codes
		/// </summary>
		DeleteShiftCode = 0x10,
		/// <summary>
		/// User could adjust units in timesheet
		/// </summary>
		AdustUnit = 0x20,
		/// <summary>
		/// User could adjust position in timesheet
		/// </summary>
		AdjustPosition = 0x40,
		/// <summary>
		/// User could add or edit notes in timesheet
		/// </summary>
		AddEditNote = 0x80,
		/// <summary>
		/// User could delete notes in timesheet
		/// </summary>
		DeleteNote = 0x100
	}
}
