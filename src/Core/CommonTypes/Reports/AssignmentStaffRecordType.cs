namespace PelsaVik.Core.CommonTypes.Reports 
{
	/// <summary>
	/// Byte-backed row kinds; names appear inside ID strings, so renaming a member changes those
	/// keys.
	/// </summary>
	public enum AssignmentStaffRecordType : byte
	{
		/// <summary>
		/// Common record
		/// </summary>
		Record,
		/// <summary>
		/// Authorized off record,
		/// Stacking and call back assigment infotype represents same type (ACB)
		/// </summary>
		ACB,
		/// <summary>
		/// Overtime record
		/// </summary>
		Overtime,
		/// <summary>
		/// Voluntary record
		/// </summary>
		Voluntary,
		/// <summary>
		/// On-Call
		/// </summary>
		OnCall,
		/// <summary>
		/// TimeOff availability
		/// </summary>
		TimeOffAvail,
		/// <summary>
		/// Callback
		/// </summary>
		CallBack,

        /// <summary>
        /// Subset Task
        /// </summary>
        Task,
        /// <summary>
        /// Subset EmployeeNote
        /// </summary>
        EmployeeNote
	}
}
