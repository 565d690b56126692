using PelsaVik.Reports.KPI;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PelsaVik.Reports.KPIPortal
{
    /// <summary>
    /// KPIStaffingTrendColumnEmploymentStatus - Entities and functions.
    /// </summary>
    [System.Serializable]
    [DataContract]
    public sealed class KPIStaffingTrendColumnEmploymentStatus : KPIStaffingTrendColumn
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="KPIStaffingTrendColumnEmploymentStatus"/> class.
        /// </summary>
        public KPIStaffingTrendColumnEmploymentStatus()
            : base(KPIStaffingTrendColumnType.EmploymentStatus)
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

        /// <summary>
        /// Gets or sets code types.
        /// </summary>
        [DataMember]
        public List<int> CodeTypesIDs { get; set; }
    }
}
