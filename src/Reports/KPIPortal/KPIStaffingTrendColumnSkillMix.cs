using PelsaVik.Reports.KPI;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PelsaVik.Reports.KPIPortal
{
    /// <summary>
    /// KPIStaffingTrendColumnSkillMix - Entities and functions.
    /// </summary>
    [System.Serializable]
    [DataContract]
    public sealed class KPIStaffingTrendColumnSkillMix : KPIStaffingTrendColumn
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="KPIStaffingTrendColumnSkillMix"/> class.
        /// </summary>
        public KPIStaffingTrendColumnSkillMix()
            : base(KPIStaffingTrendColumnType.SkillMix)
        {
        }

        /// <summary>
        /// Gets or sets the position consolidation set.
        /// </summary>
        [DataMember]
        public int? PositionConsolidationSet { get; set; }

        /// <summary>
        /// Gets or sets code consolidation code types.
        /// </summary>
        [DataMember]
        public List<int> CodeTypesIDs { get; set; }

        /// <summary>
        /// Gets or sets code consolidation.
        /// </summary>
        [DataMember]
        public int? ScheduleCodeConsolidationID { get; set; }

        /// <summary>
        /// Gets or sets the ids / subsets from the current code consolidation.
        /// </summary>
        [DataMember]
        public List<int> ScheduleCodeConsolidationSubsets { get; set; }

        /// <summary>
        /// Gets or sets on CodeTypes or Subset.
        /// </summary>
        [DataMember]
        public ScheduleCodeSelected CodeSelected { get; set; }

        /// <summary>
        /// Types of Schedule Codes Selected.
        /// </summary>
        [System.Serializable]
        public enum ScheduleCodeSelected : byte
        {
            /// <summary>
            /// Not Set.
            /// </summary>
            NotSet = 0,

            /// <summary>
            /// CodeTypes Set.
            /// </summary>
            CodeTypes = 1,

            /// <summary>
            /// Code Subset Set.
            /// </summary>
            CodeSubset = 2,
        }
    }
}
