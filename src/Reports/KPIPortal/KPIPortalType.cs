/*
 * Serializable with explicit values zero through four, so the numbers stay fixed if members move.
 */
using System;

namespace PelsaVik.Reports.KPIPortal
{
	[Serializable]
	public enum KPIPortalType
	{
		NotSet = 0,
		UnitPerformance = 1,
		StaffingTrends = 2,
		AttendancePatterns = 3,
		Compliance = 4,
	}
}
