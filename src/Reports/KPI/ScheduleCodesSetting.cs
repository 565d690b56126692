/*
 * Lists three schedule code settings, with NoFilter as the implicit zero default.
 */
namespace PelsaVik.Reports.KPI
{
	public enum ScheduleCodesSetting
	{
		NoFilter,
		Codes,
		Subsets,
	}
}
