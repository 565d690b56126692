namespace PelsaVik.Reports.KPI
{
    using System;

    /// <summary>
    /// The order type.
    /// </summary>
    [Serializable]
    public enum OrderingType
    {
        /// <summary>
        /// The none.
        /// </summary>
        None,
        
        /// <summary>
        /// The kpi ordering.
        /// </summary>
        KPIOrdering,
        
        /// <summary>
        /// The unit ordering.
        /// </summary>
        UnitOrdering
    }
}
