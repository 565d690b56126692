using PelsaVik.Core.CommonTypes.Base;
using PelsaVik.Core.CommonTypes.Extentions;
using PelsaVik.Reports.KPI;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PelsaVik.Reports.KPIPortal
{
    /// <summary>
    /// KPIStaffingTrendColumn - Entities and functions.
    ///
    /// We use base class so that we can deserialise this database based on type.
    /// Note: We use the this as this is needed to process for database based objects.
    /// </summary>
    [System.Serializable]
    [DataContract]
    [KnownType(typeof(KPIStaffingTrendColumnSkillMix))]
    [KnownType(typeof(KPIStaffingTrendColumnEmploymentStatus))]
    [KnownType(typeof(KPIStaffingTrendColumnFTE))]
    [KnownType(typeof(KPIStaffingTrendColumnHoursUoS))]
    [KnownType(typeof(KPIStaffingTrendColumnShift))]
    public abstract class KPIStaffingTrendColumn : PolyOrderedObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="KPIStaffingTrendColumn"/> class.
        /// </summary>
        /// <param name="columnType">Column Type.</param>
        protected KPIStaffingTrendColumn(KPIStaffingTrendColumnType columnType)
            : base()
        {
            // Record Type.
            this.ColumnType = columnType;

            // Defaults.
            this.IsActive = false;
            // A new column is inactive and shows FTE values until the user changes it.
            this.Display = DisplayValue.FTE;

            // NotSet together with the two nulls below means no horizontal line, and
            // IsColumnChanged treats this combination as unchanged.
            this.HorizontalLineTarget = HLineTarget.NotSet;
            this.HorizontalLineValue = null;
            this.HorizontalLineExtraUoS = null;
        }

        /// <summary>
        /// Gets or sets column label.
        /// </summary>
        [DataMember]
        public string Label { get; set; }

        /// <summary>
        /// Gets or sets Tool Tip.
        /// </summary>
        [DataMember]
        public string ToolTip { get; set; }

        /// <summary>
        /// Gets or sets Legend(s)
        /// </summary>
        [DataMember]
        public List<KPIStaffingTrendLegend> Legends { get; set; }

        /// <summary>
        /// Gets Column Type.
        /// </summary>
        [DataMember]
        public KPIStaffingTrendColumnType ColumnType { get; private set; }

        /// <summary>
        /// Gets or sets how to display in columns.
        /// </summary>
        [DataMember]
        public DisplayValue Display { get; set; }

        /// <summary>
        /// Gets or sets the horizontal line value.
        /// </summary>
        /// <value>null if
        /// if the chart won't have an horizontal line</value>
        [DataMember]
        public decimal? HorizontalLineValue { get; set; }

        /// <summary>
        /// Gets or sets the (value/target) to use for the horizontal line.
        /// </summary>
        [DataMember]
        public HLineTarget HorizontalLineTarget { get; set; }

        /// <summary>
        /// Gets or sets the id for the extraUoS to be applied when using it in the horizontal line.
        /// </summary>
        [DataMember]
        public int? HorizontalLineExtraUoS { get; set; }

        /// <summary>
        /// Gets a value indicating whether record is 'changed' or 'NotSet'.
        /// </summary>
        public virtual bool IsColumnChanged => !string.IsNullOrWhiteSpace(this.Label) ||
                 !string.IsNullOrWhiteSpace(this.ToolTip) ||
                 this.Legends != null ||
                 this.HorizontalLineTarget != HLineTarget.NotSet ||
                 this.HorizontalLineValue != null ||
                 this.HorizontalLineExtraUoS != null;

        /// <summary>
        /// Create a clone of the current object. If deepCopy is true then all the collections are also cloned, else clone is called only for the class object.
        /// </summary>
        /// <typeparam name="T">The clone object's data type.</typeparam>
        /// <param name="isCopyDeep">whether to clone all the collections in the class.</param>
        /// <returns>new cloned object of type T</returns>
        public override T Clone<T>(bool isCopyDeep)
        {
            // MemberwiseClone shares every reference field, so only Legends is replaced below;
            // other lists in subclasses stay shared between original and clone.
            var clone = this.MemberwiseClone() as KPIStaffingTrendColumn;
            if (this.Legends.IsNotNull())
            {
                // The capacity of the source list is kept; the legends themselves are cloned one
                // by one.
                clone.Legends = new List<KPIStaffingTrendLegend>(this.Legends.Capacity);
                foreach (KPIStaffingTrendLegend legend in this.Legends)
                {
                    clone.Legends.Add(legend.Clone<KPIStaffingTrendLegend>(isCopyDeep: true));
                }
            }

            // If T is not a column type, the as cast yields null instead of throwing.
            return clone as T;
        }
    }
}
