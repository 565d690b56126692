/*
 * Serializable, with seven members running from NotSet at zero to Month at six.
 */
using System;

namespace PelsaVik.Reports.KPIPortal
{
	[Serializable]
	public enum TrendValue
	{
		NotSet,
		No,
		Day,
		Week,
		TwoWeek,
		FourWeek,
		Month,
	}
}
