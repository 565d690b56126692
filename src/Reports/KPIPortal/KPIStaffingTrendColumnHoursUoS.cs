using PelsaVik.Reports.KPI;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PelsaVik.Reports.KPIPortal
{
    /// <summary>
    /// KPIStaffingTrendColumnHoursUoS - Entities and functions.
    /// </summary>
    [System.Serializable]
    [DataContract]
    public sealed class KPIStaffingTrendColumnHoursUoS : KPIStaffingTrendColumn
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="KPIStaffingTrendColumnHoursUoS"/> class.
        /// </summary>
        public KPIStaffingTrendColumnHoursUoS()
            : base(KPIStaffingTrendColumnType.HoursUoS)
        {
        }

        /// <summary>
        /// Gets or sets which UoS type to use when UoS is missing.
        /// </summary>
        [DataMember]
        public UoSMissingUse UoSMissingUse { get; set; } = UoSMissingUse.Target;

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
