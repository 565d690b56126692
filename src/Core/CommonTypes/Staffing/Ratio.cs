#region Using Directives

using PelsaVik.Core.CommonTypes.Base;
using System;
using System.Runtime.Serialization;

#endregion Using Directives

namespace PelsaVik.Core.CommonTypes.Staffing
{
    /// <summary>
    /// Reperesents a ratio domain entity.
    /// </summary>
    [Serializable]
    [DataContract]
    [KnownType(typeof(PolyObject))]
    public class Ratio: PolyObject
    {
        /// <summary>
        /// Gets or sets the unit identifier.
        /// </summary>
        /// <value>The unit identifier.</value>
        [DataMember]
        public int UnitID { get; set; }

        /// <summary>
        /// Gets or sets the date from.
        /// </summary>
        /// <value>The date from.</value>
        [DataMember]
        public DateTime DateFrom { get; set; }

        /// <summary>
        /// Gets or sets the date to.
        /// </summary>
        /// <value>The date to.</value>
        [DataMember]
        public DateTime? DateTo { get; set; }

        /// <summary>
        /// Gets or sets the uo s identifier.
        /// </summary>
        /// <value>The uo s identifier.</value>
        [DataMember]
        public int UoSID { get; set; }

        /// <summary>
        /// Gets or sets the value of the ratio.
        /// </summary>
        /// <value>The value of the ratio.</value>
        [DataMember]
        public decimal RatioValue { get; set; }

        /// <summary>
        /// Gets or sets the segment identifier.
        /// </summary>
        /// <value>The segment identifier.</value>
        [DataMember]
        public int SegmentID { get; set; }

        /// <summary>
        /// Gets or sets the consolidation identifier.
        /// </summary>
        /// <value>The consolidation identifier.</value>
        [DataMember]
        public int ConsolidationSetID { get; set; }

        /// <summary>
        /// The constructor sets nothing, so every field keeps its type default: IDs 0, RatioValue
        /// 0, DateFrom DateTime.MinValue, DateTo null.
        /// </summary>
        public Ratio()
        {

        }
    }
}
