/*
 * Serializable, with six members numbered implicitly from zero and NotSet as default.
 */
using System;

namespace PelsaVik.Reports.KPIPortal
{
	[Serializable]
	public enum HLineTarget
	{
		NotSet,
		Direct, 
		Indirect,
		Productive,
		NP,
		Total,
	}
}
