using PelsaVik.Reports.KPI;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PelsaVik.Reports.KPIPortal
{
    /// <summary>
    /// KPIStaffingTrendColumnShift - Entities and functions.
    /// </summary>
    [System.Serializable]
    [DataContract]
    public sealed class KPIStaffingTrendColumnShift : KPIStaffingTrendColumn
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="KPIStaffingTrendColumnShift"/> class.
        /// </summary>
        public KPIStaffingTrendColumnShift()
            : base(KPIStaffingTrendColumnType.Shift)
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
        /// Gets or sets the code consolidation set to use by shiftl.
        /// </summary>
        [DataMember]
        public int? ScheduleCodeConsolidation { get; set; }
    }
}
