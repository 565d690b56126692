using PelsaVik.Core.CommonTypes.Base;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PelsaVik.Reports.KPIPortal
{
    /// <summary>
    /// KPIStaffingTrendLegend - Entities and functions.
    /// </summary>
    [System.Serializable]
    [DataContract]
    public sealed class KPIStaffingTrendLegend : PolyOrderedObject
    {
        /// <summary>
        /// Gets or sets the column type.
        /// </summary>
        [DataMember]
        public KPIStaffingTrendColumnType ColumnType { get; set; }

        /// <summary>
        /// Gets or sets the Code IDs to work on (Multiple at a time)
        /// </summary>
        [DataMember]
        public List<int> CodeIDs { get; set; }

        /// <summary>
        /// Gets or sets the color to display on screen.
        /// </summary>
        [DataMember]
        public int Color { get; set; }

        /// <summary>
        /// Gets or sets the legend label.
        /// </summary>
        [DataMember]
        public string LegendLabel { get; set; }

        /// <summary>
        /// Gets or sets the plot order of the legend.
        /// </summary>
        [DataMember]
        public int Sborder { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="KPIStaffingTrendLegend"/> class.
        /// </summary>
        public KPIStaffingTrendLegend()
            : base()
        {
            // Defaults.
            this.Sborder = int.MaxValue;
        }
    }
}
