/*
 * Serializable with implicit numbering from zero, so reordering members changes their numbers.
 */
using System;

namespace PelsaVik.Reports.KPIPortal
{
	[Serializable]
	public enum KPIStaffingTrendColumnType
	{
		NotSet,
		SkillMix,
		EmploymentStatus,
		Shift,
		FTEs,
		HoursUoS,
	}
}
