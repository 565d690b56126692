/*
 * Serializable three-way choice of None, All or Selected, with None as default.
 */
using System;

namespace PelsaVik.Reports.KPIPortal
{
	[Serializable]
	public enum FilterSelect
	{
		None,
		All,
		Selected
	}
}
