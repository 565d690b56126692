/*
 * Chooses how KPI positions are filtered: none, by positions, or by consolidation subsets.
 */
using PelsaVik.Core.CommonTypes.Reports.Setup;

namespace PelsaVik.Reports.KPI
{
	public enum PositionSetting
	{
		NoFilter = 0,
		Positions = 1,
		PositionConsolidationSubsets = 2
	}
}
