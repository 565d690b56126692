/*
 * Holds one row of staffing-gap statistics, keyed by unit, subset, segment and staffing type, on
 * top of the totals and codes of StatisticRecord. Every new record first gets defaults from
 * Initialize. The copying constructor then takes the statistic values of an existing
 * StatisticRecord, so a plain statistic row can become a gap row. CompareTo orders rows by their
 * key fields, and the HashCode property gives a text-based hash over part of that key.
 */
using System;
using System.Runtime.Serialization;
using PelsaVik.Core.CommonTypes.Base;
using PelsaVik.Core.CommonTypes.Reports.Setup;

namespace PelsaVik.Core.CommonTypes
{
    /// <summary>
    /// Only the [DataMember] properties travel with data contract serialization; the computed
    /// HashCode does not.
    /// </summary>
    [Serializable]
    [DataContract]
    public class StaffingGapsRecord : StatisticRecord, IComparable<StaffingGapsRecord>
    {
        /// <summary>
        /// Joins the three key parts with a separator, so different keys give different text,
        /// e.g. 1.23.4 and 12.3.4.
        /// </summary>
        private const string cHashCodePattern = "{0}.{1}.{2}";
        
        [DataMember]
        public int UnitID { get; set; }
        [DataMember]
        public string Unit { get; set; }
        [DataMember]
        public int UnitOrdering { get; set; }
        [DataMember]
        public string Segment { get; set; }
        [DataMember]
        public string Subset { get; set; }
        [DataMember]
        public int SubsetID { get; set; }
        [DataMember]
        public string ConsolidationSet { get; set; }
        [DataMember]
        public int ConsolidationSetID { get; set; }
        [DataMember]
        public StaffingGapsRecordType RecordType { get; set; }
        [DataMember]
        public StaffingType StaffingType { get; set; }

        /// <summary>
        /// The hash covers UnitID, SegmentID and StaffingType; SubsetID, which CompareTo also
        /// weighs, is not part of this value.
        /// </summary>
        public int HashCode
        {
            // The joined text is hashed rather than parsed, so large or negative IDs neither
            // overflow nor fail.
            get { return string.Format(cHashCodePattern, UnitID, SegmentID, (int)StaffingType).GetHashCode(); }
        }

        public StaffingGapsRecord()
        {
            // The base StatisticRecord constructor has already zeroed the totals and IDs by the
            // time Initialize runs.
            Initialize();
        }

        public StaffingGapsRecord(StatisticRecord rec)
        {
            Initialize();
            // A null rec leaves the record with only its defaults.
            CopyBase(rec);
        }

        /// <summary>
        /// Copies FTE, AFTE, Code, Code1 to Code31, Date1 to Date31, Descriptor, Grpunitpk, State
        /// and Repeater. GroupID, ConsolidationSubsetID, SegmentID and ID are not copied, so they
        /// keep the values set before the copy.
        /// </summary>
        private void CopyBase(StatisticRecord rec)
        {
            if (rec != null)
            {
                AFTE = rec.AFTE;
                Code = rec.Code;
                Code1 = rec.Code1;
                Code10 = rec.Code10;
                Code11 = rec.Code11;
                Code12 = rec.Code12;
                Code13 = rec.Code13;
                Code14 = rec.Code14;
                Code15 = rec.Code15;
                Code16 = rec.Code16;
                Code17 = rec.Code17;
                Code18 = rec.Code18;
                Code19 = rec.Code19;
                Code2 = rec.Code2;
                Code20 = rec.Code20;
                Code21 = rec.Code21;
                Code22 = rec.Code22;
                Code23 = rec.Code23;
                Code24 = rec.Code24;
                Code25 = rec.Code25;
                Code26 = rec.Code26;
                Code27 = rec.Code27;
                Code28 = rec.Code28;
                Code29 = rec.Code29;
                Code3 = rec.Code3;
                Code30 = rec.Code30;
                Code31 = rec.Code31;
                Code4 = rec.Code4;
                Code5 = rec.Code5;
                Code6 = rec.Code6;
                Code7 = rec.Code7;
                Code8 = rec.Code8;
                Code9 = rec.Code9;
                Date1 = rec.Date1;
                Date10 = rec.Date10;
                Date11 = rec.Date11;
                Date12 = rec.Date12;
                Date13 = rec.Date13;
                Date14 = rec.Date14;
                Date15 = rec.Date15;
                Date16 = rec.Date16;
                Date17 = rec.Date17;
                Date18 = rec.Date18;
                Date19 = rec.Date19;
                Date2 = rec.Date2;
                Date20 = rec.Date20;
                Date21 = rec.Date21;
                Date22 = rec.Date22;
                Date23 = rec.Date23;
                Date24 = rec.Date24;
                Date25 = rec.Date25;
                Date26 = rec.Date26;
                Date27 = rec.Date27;
                Date28 = rec.Date28;
                Date29 = rec.Date29;
                Date3 = rec.Date3;
                Date30 = rec.Date30;
                Date31 = rec.Date31;
                Date4 = rec.Date4;
                Date5 = rec.Date5;
                Date6 = rec.Date6;
                Date7 = rec.Date7;
                Date8 = rec.Date8;
                Date9 = rec.Date9;
                Descriptor = rec.Descriptor;
                FTE = rec.FTE;
                Grpunitpk = rec.Grpunitpk;
                State = rec.State;
                Repeater = rec.Repeater;
            }
        }

        private void Initialize()
        {
            UnitID = 0;
            Unit = string.Empty;
            // With Int32.MaxValue, any unit given a real ordering value compares lower than a unit
            // left at the default.
            UnitOrdering = Int32.MaxValue;
            Segment = string.Empty;
            SegmentID = 0;
            Subset = string.Empty;
            SubsetID = 0;
            RecordType = StaffingGapsRecordType.UnitPositionSubset;
            StaffingType = StaffingType.StaffingGaps;
            // A fresh ID comes from RandomIDGenerator on every construction, including copies, so
            // rec's ID is never carried over.
            ID = RandomIDGenerator.GenerateNegativeID();
        }

        /// <summary>
        /// Returns 0 only when all four key fields match; otherwise orders by unit, subset,
        /// segment and staffing type.
        /// </summary>
        public int CompareTo(StaffingGapsRecord other)
        {
            // A null other counts as smaller, so nulls sort first.
            if (other == null) return 1;
            // Equality is checked first, so the cascade below only runs when some key differs.
            if (UnitID == other.UnitID
                && SubsetID == other.SubsetID
                && SegmentID == other.SegmentID
                && StaffingType == other.StaffingType)
                return 0;
            // The first differing key decides, in the order unit, subset, segment, type. UnitID 3
            // against 7 gives a negative result whatever the other keys are. Enum values compare
            // by their underlying numbers.
            return UnitID != other.UnitID ? UnitID.CompareTo(other.UnitID)
                : SubsetID != other.SubsetID ? SubsetID.CompareTo(other.SubsetID)
                : SegmentID != other.SegmentID ? SegmentID.CompareTo(other.SegmentID)
                : StaffingType.CompareTo(other.StaffingType);
        }
    }
}
