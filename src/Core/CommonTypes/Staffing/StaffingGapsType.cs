using System;
using System.Runtime.Serialization;

namespace PelsaVik.Core.CommonTypes.Staffing
{
	/// <summary>
	/// Staffing gaps display types
	/// </summary>
    [Serializable]
    [DataContract]
    public enum StaffingGapsType
	{
		/// <summary>
		/// Not set
		/// </summary>
		None = 0,
		/// <summary>
		/// Staffing gaps only
		/// </summary>
		StaffingGapsOnly = 1,
		/// <summary>
		/// Staffing plan only
		/// </summary>
		StaffingPlanOnly = 2,
		/// <summary>
		/// Staffing detail
		/// </summary>
		StaffingDetail = 3,
	}
}
