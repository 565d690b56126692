namespace PelsaVik.Reports.KPI
{
    /// <summary>
    /// The filter mode of production positions - that is to say Direct, InDirect or NonProduction
    /// positions. The filter mode can either be: NoFilter (all positions), specific position codes
    /// or a position consolidation subsets.
    /// </summary>
    public enum ProdPositionsFilterMode
    {
        /// <summary>
        /// No filter - all production positions
        /// </summary>
        NoFilter = 0,

        /// <summary>
        /// Filter is specific position codes
        /// </summary>
        Positions = 1,

        /// <summary>
        /// Filter on a position consolidation subsets
        /// </summary>
        Subset = 2
    }
}
