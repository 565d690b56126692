/*
 * Numbers five data values from one, so a zero value matches no member.
 */
namespace PelsaVik.Reports.KPI
{
	public enum SelectDataValue
	{
		Hours = 1,
		FTEs = 2,
		CodeOccurrences = 3,
		Dollars = 4,
		Minutes = 5,
	}
}
