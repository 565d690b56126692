using PelsaVik.Reports.KPI;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PelsaVik.Reports.KPIPortal
{
    /// <summary>
    /// KPIStaffingTrendColumnFTE - Entities and functions.
    /// </summary>
    [System.Serializable]
    [DataContract]
    public sealed class KPIStaffingTrendColumnFTE : KPIStaffingTrendColumn
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="KPIStaffingTrendColumnFTE"/> class.
        /// </summary>
        public KPIStaffingTrendColumnFTE()
            : base(KPIStaffingTrendColumnType.FTEs)
        {
        }

        /// <summary>
        /// Gets or sets the position consolidation set.
        /// </summary>
        [DataMember]
        public int? PositionConsolidationSet { get; set; }

        /// <summary>
        /// Gets or sets the ids / subsets from the position consolidation set.
        /// </summary>
        [DataMember]
        public List<int> PositionConsolidationSubSets { get; set; }
    }
}
