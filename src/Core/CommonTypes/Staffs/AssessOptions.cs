using System;

namespace PelsaVik.Core.CommonTypes.Staffs
{
	/// <summary>
	/// Assesement options per day
	/// </summary>
    [Serializable]
    public enum AssessOptions
    {
		/// <summary>
		/// Not set at all
		/// </summary>
		NotSet = -1,
		/// <summary>
		/// All days are valid for assessment, default value
		/// </summary>
		All = 0,
		/// <summary>
		/// AM days, and so presumably valid for assessment
		/// </summary>
		AM = 1,
		/// <summary>
		/// PM and so presumably valid for assessment
		/// </summary>
		PM = 2,
		/// <summary>
		/// Night days and so presumably valid for assessment
		/// </summary>
		Night = 3,
		/// <summary>
		/// Night days, and so presumably valid for assessment
		/// </summary>
		[Obsolete("Old value for previously stored notes")]
		NightOldValue = 4,
	}
}
