using PelsaVik.Core.CommonTypes.Extentions;
using PelsaVik.Core.CommonTypes.Reports.KPI.Portal.UnitPerformance;
using PelsaVik.Reports.KPI;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PelsaVik.Reports.KPIPortal
{
    /// <summary>
    /// KPIUnitPerformance - Entities and functions.
    /// </summary>
    [System.Serializable]
    [DataContract]
    public class KPIUnitPerformance : KPIPortalBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="KPIUnitPerformance"/> class.
        /// </summary>
        /// <param name="databaseName">Database Name.</param>
        public KPIUnitPerformance(string databaseName)
            : base(KPIPortalType.UnitPerformance)
        {
            // Main Query Details.
            this.DatabaseName = databaseName;

            // Unit Tab - Main properties.
            this.VarianceUoS = 0;
            // Variance settings start at zero.
            this.VarianceHoursUoS = 0;

            // decimal.MinValue marks FTE hours as not yet set, so readers must test for it before
            // computing with these values.
            this.FteHours = decimal.MinValue;
            this.FteDayHours = decimal.MinValue;

            // Graph.
            this.IsShowGraph = false;
            // The graph is off by default, with no value and column zero chosen.
            this.GraphValue = GraphValues.NotSet;
            this.GraphColumnNo = 0;

            //// Custom Columns (1)
            this.Block1Color = AuxiliaryCustomRecordBase.DefaultColor;
            this.Block1Header = string.Empty;
            // Block 1 starts with value 1, not zero, under the default colour and an empty header.
            this.Block1Value = 1;

            //// Custom Columns (2)
            this.Block2Color = AuxiliaryCustomRecordBase.DefaultColor;
            this.Block2Header = string.Empty;
            this.Block2CheckValue = false;
            this.Block2CheckPercent1 = false;
            // Block 2 starts with every check flag off and both percents at zero, so it shows
            // nothing until configured.
            this.Block2Percent1 = decimal.Zero;
            this.Block2CheckPercent2 = false;
            this.Block2Percent2 = decimal.Zero;
            this.Block2Decimals = 0;
            this.IsBlock2Negative = false;

            // The list settings below start null, not empty, so readers must check for null.
            this.ProductivityCustomColumnSettings = null;
            this.BreakOutColumnSettings = null;
            this.UnitOrdering = null;
            this.KPIUnitOrdering = null;

            // Filtering defaults to all units, ordered by unit ordering.
            this.FilterType = FilterType.Units;
            this.FilterSelect = FilterSelect.All;
            this.FilterList = null;

            this.OrderingType = OrderingType.UnitOrdering;
        }

        /// <summary>
        ///  additional big columns.
        /// </summary>
        [DataMember]
        public List<ProductivityCustomColumn> ProductivityCustomColumnSettings { get; set; }

        /// <summary>
        /// Create a clone of the current object. If deepCopy is true then all the collections are also cloned, else clone is called only for the class object.
        /// </summary>
        /// <typeparam name="T">The clone object's data type.</typeparam>
        /// <param name="isCopyDeep">whether to clone all the collections in the class.</param>
        /// <returns>new cloned object of type T</returns>
        public override T Clone<T>(bool isCopyDeep)
        {
            // The base clone runs first; only GraphRecords is deep-copied here.
            KPIUnitPerformance clone = base.Clone<KPIUnitPerformance>(isCopyDeep);

            // A null or empty GraphRecords is left as the base clone set it.
            if (!this.GraphRecords.IsNullOrEmpty())
            {
                // Each record is cloned into a new list of the same capacity, so the copy's
                // records are independent of the source.
                clone.GraphRecords = new List<GraphRecord>(this.GraphRecords.Capacity);
                foreach (GraphRecord graphRecord in this.GraphRecords)
                {
                    clone.GraphRecords.Add(graphRecord.Clone());
                }
            }

            // If T is not a matching type, the as cast yields null.
            return clone as T;
        }

        /// <summary>
        /// Gets or sets "useSQIsNotSA".
        /// </summary>
        [DataMember]
        public bool IsUseSQAreNotSA { get; set; }

        /// <summary>
        /// Gets or sets "useSQCreatedSA".
        /// </summary>
        [DataMember]
        public bool IsUseSQCreatedSA { get; set; }

        /// <summary>
        /// Gets or sets fteDayHours.
        /// </summary>
        [DataMember]
        public decimal FteDayHours { get; set; }

        /// <summary>
        /// Gets or sets fteHours.
        /// </summary>
        [DataMember]
        public decimal FteHours { get; set; }

        /// <summary>
        /// Gets or sets graphColumn.
        /// </summary>
        [DataMember]
        public int GraphColumnNo { get; set; }

        /// <summary>
        /// Gets or sets graphValue.
        /// </summary>
        [DataMember]
        public GraphValues GraphValue { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether is show graph.
        /// </summary>
        [DataMember]
        public bool IsShowGraph { get; set; }

        /// <summary>
        /// Gets or sets ordering Type.
        /// </summary>
        [DataMember]
        public OrderingType OrderingType { get; set; }

        /// <summary>
        /// Gets or sets VarianceHoursUoS.
        /// </summary>
        [DataMember]
        public int VarianceHoursUoS { get; set; }

        /// <summary>
        /// Gets or sets VarianceUoS.
        /// </summary>
        [DataMember]
        public int VarianceUoS { get; set; }

        /// <summary>
        /// Gets or sets graph Records.
        /// </summary>
        [DataMember]
        public List<GraphRecord> GraphRecords { get; set; }

        /// <summary>
        /// Gets Database Name.
        /// </summary>
        public string DatabaseName { get; }

        /// <summary>
        /// Gets or sets Block1 Color.
        /// </summary>
        [DataMember]
        public string Block1Color { get; set; }

        /// <summary>
        /// Gets or sets  Block1 Header.
        /// </summary>
        [DataMember]
        public string Block1Header { get; set; }

        /// <summary>
        /// Gets or sets  Block1 Value.
        /// </summary>
        [DataMember]
        public int Block1Value { get; set; }

        /// <summary>
        /// Gets or sets  Block2 CheckPercent1.
        /// </summary>
        [DataMember]
        public bool Block2CheckPercent1 { get; set; }

        /// <summary>
        /// Gets or sets  Block2 CheckPercent2.
        /// </summary>
        [DataMember]
        public bool Block2CheckPercent2 { get; set; }

        /// <summary>
        /// Gets or sets  Block2 CheckValue.
        /// </summary>
        [DataMember]
        public bool Block2CheckValue { get; set; }

        /// <summary>
        /// Gets or sets block 2 Color.
        /// </summary>
        [DataMember]
        public string Block2Color { get; set; }

        /// <summary>
        /// Gets or sets  Block2 Decimals.
        /// </summary>
        [DataMember]
        public int Block2Decimals { get; set; }

        /// <summary>
        /// Gets or sets  Block2 Header.
        /// </summary>
        [DataMember]
        public string Block2Header { get; set; }

        /// <summary>
        /// Gets or sets  Block2 Percent1.
        /// </summary>
        [DataMember]
        public decimal Block2Percent1 { get; set; }

        /// <summary>
        /// Gets or sets  Block2 Percent2.
        /// </summary>
        [DataMember]
        public decimal Block2Percent2 { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether is negative block 2.
        /// </summary>
        [DataMember]
        public bool IsBlock2Negative { get; set; }

        /// <summary>
        /// Gets or sets breakout Columns (7).
        /// </summary>
        [DataMember]
        public List<ColumnSetting> BreakOutColumnSettings { get; set; }

        /// <summary>
        /// Gets or sets units ordering.
        /// </summary>
        [DataMember]
        public List<OrderingSetting> UnitOrdering { get; set; }

        /// <summary>
        /// Gets or sets kPi Unit's ordering.
        /// </summary>
        [DataMember]
        public List<OrderingSetting> KPIUnitOrdering { get; set; }

        /// <summary>
        /// Gets or sets which UoS type to use when UoS is missing.
        /// </summary>
        [DataMember]
        public UoSMissingUse Block2UosMissingUseActual { get; set; }

        /// <summary>
        /// Productivity Settings.
        /// </summary>
        [System.Serializable]
        [DataContract]
        public class ProductivityCustomColumn
        {
            /// <summary>
            /// Gets or sets a value indicating whether Percent1 on.
            /// </summary>
            [DataMember]
            public bool BlockCheckPercent1 { get; set; }

            /// <summary>
            /// Gets or sets a value indicating whether Percent2 on.
            /// </summary>
            [DataMember]
            public bool BlockCheckPercent2 { get; set; }

            /// <summary>
            /// Gets or sets a value indicating whether value on.
            /// </summary>
            [DataMember]
            public bool BlockCheckValue { get; set; }

            /// <summary>
            /// Gets or sets block color.
            /// </summary>
            [DataMember]
            public string BlockColor { get; set; }

            /// <summary>
            /// Gets or sets block decimals.
            /// </summary>
            [DataMember]
            public int BlockDecimals { get; set; }

            /// <summary>
            /// Gets or sets block Header.
            /// </summary>
            [DataMember]
            public string BlockHeader { get; set; }

            /// <summary>
            /// Gets or sets block number.
            /// </summary>
            [DataMember]
            public BlockNumber BlockNumber { get; set; }

            /// <summary>
            /// Gets or sets block Percent.
            /// </summary>
            [DataMember]
            public decimal BlockPercent1 { get; set; }

            /// <summary>
            /// Gets or sets block Percent.
            /// </summary>
            [DataMember]
            public decimal BlockPercent2 { get; set; }

            /// <summary>
            /// Gets or sets clTargets.
            /// </summary>
            [DataMember]
            public List<PelsaVik.Core.CommonTypes.BusinessLayer.CalculationLibrary.CLTarget> ClTarget { get; set; }

            /// <summary>
            /// Gets or sets columnNo.
            /// </summary>
            [DataMember]
            public int ColumnNo { get; set; }

            /// <summary>
            /// Gets or sets display HoursUoS.
            /// </summary>
            [DataMember]
            public DisplayHoursUoS DisplayHoursUoS { get; set; }

            /// <summary>
            /// Gets or sets a value indicating whether block is negative.
            /// </summary>
            [DataMember]
            public bool IsBlockNegative { get; set; }

            /// <summary>
            /// Gets or sets target Block.
            /// </summary>
            [DataMember]
            public PelsaVik.Core.CommonTypes.BusinessLayer.CalculationLibrary.CLTargetBlock TargetBlock { get; set; }

            /// <summary>
            /// Gets or sets uos Missing Use.
            /// </summary>
            [DataMember]
            public UoSMissingUse UosMissingUseProductive { get; set; }

            /// <summary>
            ///  Gets or sets filter mode.
            /// </summary>
            [DataMember]
            public ProdPositionsFilterMode ModeOfFilterByPositions { get; set; }

            /// <summary>
            ///  Gets or sets PositionList.
            /// </summary>
            [DataMember]
            public IReadOnlyList<int> PositionList { get; set; }

            /// <summary>
            ///  Gets or sets Position ConsolidationSetId.
            /// </summary>
            [DataMember]
            public int ConsolidationSetID { get; set; }

            /// <summary>
            ///  Gets or sets SubsetList.
            /// </summary>
            [DataMember]
            public IReadOnlyList<int> SubsetList { get; set; }
        }
    }
}
