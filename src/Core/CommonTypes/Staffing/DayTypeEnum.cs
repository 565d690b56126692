using System;
using System.Runtime.Serialization;

namespace PelsaVik.Core.CommonTypes.Staffing
{
	/// <summary>
	/// Day types, so many staffing data members which must bejust enumerated
	/// will be using this enum
	/// </summary>
    [Serializable]
    [DataContract]
    public enum DayTypeEnum
	{
		/// <summary>
		/// No day type at all
		/// </summary>
		None = 0,
		/// <summary>
		/// Monday
		/// </summary>
		Monday = 1,
		/// <summary>
		/// Tuesday
		/// </summary>
		Tuesday = 2,
		/// <summary>
		/// Wednesday
		/// </summary>
		Wednesday = 3,
		/// <summary>
		/// Thursday
		/// </summary>
		Thursday = 4,
		/// <summary>
		/// Friday
		/// </summary>
		Friday = 5,
		/// <summary>
		/// Saturday
		/// </summary>
		Saturday = 6,
		/// <summary>
		/// Sunday
		/// </summary>
		Sunday = 7,
		/// <summary>
		/// Each and Every day of the week no 'ifs'
		/// </summary>
		All = 8,
		/// <summary>
		/// All of the public holidays
		/// </summary>
		Holiday = 9,
	}
}
