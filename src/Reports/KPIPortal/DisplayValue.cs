/*
 * Serializable with implicit numbering from zero, so NotSet is the default value.
 */
using System;

namespace PelsaVik.Reports.KPIPortal
{
	[Serializable]
	public enum DisplayValue
		{
		NotSet,
		FTE,
		Percentage,
	}
}
