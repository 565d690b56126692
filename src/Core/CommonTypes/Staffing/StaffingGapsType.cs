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
		[EnumMember]
		None = 0,
		/// <summary>
		/// Staffing gaps only
		/// </summary>
		[EnumMember]
		StaffingGapsOnly = 1,
		/// <summary>
		/// Staffing plan only
		/// </summary>
		[EnumMember]
		StaffingPlanOnly = 2,
		/// <summary>
		/// Staffing detail
		/// </summary>
		[EnumMember]
		StaffingDetail = 3,
	}
}
