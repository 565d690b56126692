/*
 * Holds one dashboard block's number with optional target, actual and variance values, which stay
 * null when absent.
 */
using System;

namespace PelsaVik.Reports.KPI
{
    [Serializable]
    public sealed class DashboardBlock
    {
        public BlockNumber BlockNumber { get; set; }
        public decimal? PTarget { get; set; }
        public decimal? PActual { get; set; }
        public decimal? PVar { get; set; }
    }
}
