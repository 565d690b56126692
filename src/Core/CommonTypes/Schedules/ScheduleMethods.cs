using System;

namespace PelsaVik.Core.CommonTypes.Schedules
{
    /// <summary>
    /// No explicit values are given, so the members run 0 to 6 in declaration order. Inserting or
    /// reordering a member shifts every number after it.
    /// </summary>
    [Serializable]
    public enum ScheduleMethod
    {
        NOT_SET,
        FROM_TEMPLATE,	                            //  schedule from staff's template
        BY_MINIMISE,	                            //  schedule by minimisation of cost 
		OPTIMISE_ONLY,	                            //  minimise existing schedule
		OPTIMISE_ASGN_COST,                         //  re-assign schedules to improve cost eff
		OPTIMISE_ASGN_SHIFT,	                    //	 re-assign schedules by shift
        /// <summary>
        /// This is the last member, so a new member is safest added after it, which keeps the
        /// existing numbers.
        /// </summary>
        ANOTHER_PERIOD                              // 	 load shifts from prev period
    }

	/// <summary>
	/// The values run from 0 to 3, and 0 means no action is set.
	/// </summary>
	[Serializable]
	public enum ScheduleAction
	{
		NUM_SCH_ACTION_NOT_SET = 0,
		NUM_SCH_ACTION_NORMAL  = 1,
		NUM_SCH_ACTION_BULK    = 2,
		NUM_SCH_ACTION_PL      = 3,
	}

    #region UpdSchResult
    /// <summary>
    /// UpdateSch result names and values.
    /// </summary>
    [Flags]
    public enum UpdSchResult
    {
        /// <summary>
        /// OK is 0, so success is the absence of all flags. Test with == OK, because HasFlag(OK) is
        /// always true.
        /// </summary>
        OK                              = 0,
        UpdateFails                     = 1,
        /// <summary>
        /// The failure bits combine. For example, LocksExist | CanceledByUserBecauseOfLocks = 6.
        /// </summary>
        LocksExist                      = 2,
        CanceledByUserBecauseOfLocks    = 4,
        WrongParameters                 = 8
    }
	/// <summary>
	/// Flags enum: several validation problems can be reported at once. For example,
	/// MissingScheduleCode | More24Hours = 9. NotSet is 0, meaning no problem.
	/// </summary>
	[Flags]
	public enum ScheduleValidationResult
	{
		NotSet = 0,
		MissingScheduleCode = 1,
		MissingNoteType = 2,
		ZeroHoursCodes = 4,
		More24Hours = 8 ,	
		GroupIsNotSet = 16	
}

	#endregion UpdSchResult
}
