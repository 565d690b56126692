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
		[EnumMember]
		None = 0,
		/// <summary>
		/// Monday
		/// </summary>
		[EnumMember]
		Monday = 1,
		/// <summary>
		/// Tuesday
		/// </summary>
		[EnumMember]
		Tuesday = 2,
		/// <summary>
		/// Wednesday
		/// </summary>
		[EnumMember]
		Wednesday = 3,
		/// <summary>
		/// Thursday
		/// </summary>
		[EnumMember]
		Thursday = 4,
		/// <summary>
		/// Friday
		/// </summary>
		[EnumMember]
		Friday = 5,
		/// <summary>
		/// Saturday
		/// </summary>
		[EnumMember]
		Saturday = 6,
		/// <summary>
		/// Sunday
		/// </summary>
		[EnumMember]
		Sunday = 7,
		/// <summary>
		/// Each and Every day of the week no 'ifs'
		/// </summary>
		[EnumMember]
		All = 8,
		/// <summary>
		/// All of the public holidays
		/// </summary>
		[EnumMember]
		Holiday = 9,
	}
}
