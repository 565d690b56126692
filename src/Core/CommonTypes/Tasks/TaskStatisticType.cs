namespace PelsaVik.Core.CommonTypes.Tasks
{
    /// <summary>
    /// NotSet is 0 and is the default.
    /// </summary>
    public enum TaskStatisticType
    {
        NotSet = 0,
        /// <summary>
        /// Totals are grouped By TaskTypee-> TTSort->Unit-Option
        /// </summary>
        TotalsByTaskType = 1,
        /// <summary>
        /// Totals are grouped By Unit -Option->  TTSort->TaskType
        /// </summary>
        TotalsByUserDefinedSort = 2
    }
}
