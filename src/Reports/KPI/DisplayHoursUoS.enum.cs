namespace PelsaVik.Reports.KPI
{
    /// <summary>
    /// The display hours / UoS.
    /// </summary>
    public enum DisplayHoursUoS : byte
    {
        /// <summary>
        /// The none.
        /// </summary>
        None,
        
        /// <summary>
        /// The hours u o s_direct.
        /// </summary>
        Hours_UoS_Direct,

        /// <summary>
        /// The hours u o s_productive.
        /// </summary>
        Hours_UoS_Productive,

        /// <summary>
        /// The hours u o s_total.
        /// </summary>
        Hours_UoS_Total,

        /// <summary>
        /// The fixed f t e_direct.
        /// </summary>
        Fixed_FTE_Direct,

        /// <summary>
        /// The fixed f t e_productive.
        /// </summary>
        Fixed_FTE_Productive,

        /// <summary>
        /// The fixed f t e_total.
        /// </summary>
        Fixed_FTE_Total,

        /// <summary>
        /// The hours u o s_indirect.
        /// </summary>
        Hours_UoS_Indirect,

        /// <summary>
        /// Appended last, so it is 8 and the earlier values 0 to 7 keep their numbers.
        /// Hours_UoS_Indirect is 7.
        /// </summary>
        Fixed_FTE_Indirect
    }
}
