/*
 * Serializable, with None set to zero and the other members counting up from one.
 */
using System;


namespace PelsaVik.Reports.KPIPortal
{
	[Serializable]
	public enum FilterType
	{
		None = 0,
		Units,
		Facilities,
		Divisions,
		Clusters
	}
}
