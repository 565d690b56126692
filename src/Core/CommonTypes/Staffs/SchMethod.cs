using System;

namespace PelsaVik.Core.CommonTypes.Staffs
{
	/// <summary>
	/// Scheduling method for staff
	/// </summary>
    [Serializable]
    public enum SchMethod
    {
		/// <summary>
		/// No method set, error value
		/// </summary>
		None = 0,
		/// <summary>
		/// Set days staff, application schedules after left align
		/// </summary>
		SetDays = 1,
		/// <summary>
		/// Cyclical roster, selected rosters count only
		/// </summary>
		CyclicalRosters = 2,
		/// <summary>
		/// Optimize, used by application when schedule is created
		/// </summary>
		OptimisedRoster = 3,
	}
}
