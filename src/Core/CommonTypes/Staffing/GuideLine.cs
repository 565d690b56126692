/*
 * Defines the serializable staffing-guideline data types, each marked for both data-contract and
 * binary serialization. A small key hierarchy starts at GuideLineUnit with a unit ID, and
 * GuideLineConsolidationSet adds a consolidation set ID. GuideLineSettings adds subset IDs and a
 * default flag on top of that, and GuideLineIDUnitID pairs a unit with a guideline ID and acts as
 * its own equality comparer. GuideLine gathers a unit's settings together with lists of GuidNum,
 * AdvancedColumn, AdvancedColumnCode, AdvancedNum and StaffingPlan rows. Most entity classes
 * derive from PolyObject and reset their fields in a private Initialize called from the
 * parameterless constructor.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

using PelsaVik.Core.CommonTypes.Base;
using PelsaVik.Core.CommonTypes.CodeSetup;
using PelsaVik.Core.CommonTypes.Hierarchy;
using PelsaVik.Core.CommonTypes.Schedules;

namespace PelsaVik.Core.CommonTypes.Staffing
{
    /// <summary>
    /// Root of the key hierarchy, carrying only UnitID; each subclass adds one more identifier or
    /// settings field on top of it.
    /// </summary>
    [Serializable]
    [DataContract]
    public class GuideLineUnit
    {
        /// <summary>
        /// Leaves UnitID at 0.
        /// </summary>
        public GuideLineUnit()
        {
        }

        public GuideLineUnit(int unitID)
        {
            this.UnitID = unitID;
        }

        /// <summary>
        /// Gets or sets the UnitID.
        /// </summary>
        /// <value>The GUID.</value>
        [DataMember]
        public int UnitID { get; set; }
    }

    [Serializable]
    [DataContract]
    public class GuideLineConsolidationSet : GuideLineUnit
    {
        public GuideLineConsolidationSet()
        {
        }

        /// <summary>
        /// Chains to the base constructor, so UnitID is assigned before ConsolidationSetID.
        /// </summary>
        public GuideLineConsolidationSet(int unitID, int consolidationSetID) : base(unitID)
        {
            this.ConsolidationSetID = consolidationSetID;
        }

        /// <summary>
        /// Gets or sets the ConsolidationSetID.
        /// </summary>
        /// <value>The GUID.</value>
        [DataMember]
        public int ConsolidationSetID { get; set; }
    }

    /// <summary>
    /// Implements IEqualityComparer over its own type, so any instance, even an empty one, can be
    /// passed as the comparer to Distinct, a HashSet or a Dictionary.
    /// </summary>
    [Serializable]
    [DataContract]
    public class GuideLineIDUnitID : GuideLineUnit, IEqualityComparer<GuideLineIDUnitID>
    {
        public GuideLineIDUnitID()
        {
        }

        public GuideLineIDUnitID(int unitID, int guideLineID) : base(unitID)
        {
            this.GuideLineID = guideLineID;
        }

        /// <summary>
        /// Gets or sets the GuideLineID.
        /// </summary>
        /// <value>The GUID.</value>
        [DataMember]
        public int GuideLineID { get; set; }

        #region IEqualityComparer<GuideLineIDUnitID> Members

        /// <summary>
        /// Determines whether the specified objects are equal.
        /// </summary>
        /// <param name="x">The first object of type <paramref name="T"></paramref> to compare.</param>
        /// <param name="y">The second object of type <paramref name="T"></paramref> to compare.</param>
        /// <returns>
        /// true if the specified objects are equal; otherwise, false.
        /// </returns>
        public bool Equals(GuideLineIDUnitID x, GuideLineIDUnitID y)
        {
            // Two keys match only if both are non-null, all four IDs are positive and both pairs
            // agree. For example, (unit 5, guideline 7) vs (5, 7) is true, but (0, 7) vs (0, 7) is
            // false, because unset IDs never match, not even an instance compared with itself.
            return x != null && y != null && x.UnitID > 0 && y.UnitID > 0 && x.GuideLineID > 0 && y.GuideLineID > 0 && x.UnitID == y.UnitID && x.GuideLineID == y.GuideLineID;
        }

        /// <summary>
        /// Returns a hash code for this instance.
        /// </summary>
        /// <param name="obj">The <see cref="T:System.Object" /> for which a hash code is to be returned.</param>
        /// <returns>
        /// A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table.
        /// </returns>
        /// <exception cref="T:System.ArgumentNullException">
        /// The type of <paramref name="obj" /> is a reference type and <paramref name="obj" /> is null.
        /// </exception>
        public int GetHashCode(GuideLineIDUnitID obj)
        {
            // A null key has no hash and is rejected here, while Equals simply returns false for
            // null.
            if (obj == null)
                throw new ArgumentNullException("obj");

            // The hash comes from the lower-cased text that obj.ToString returns, not directly
            // from UnitID and GuideLineID.
            return obj.ToString().ToLower().GetHashCode();
        }

        #endregion
    }

    /// <summary>
    /// Unit and consolidation set key extended with a list of subset IDs and a default flag.
    /// </summary>
    [Serializable]
    [DataContract]
    public class GuideLineSettings : GuideLineConsolidationSet
    {
        /// <summary>
        /// SubSetIDs is not created here, so it stays null until a caller assigns a list.
        /// </summary>
        public GuideLineSettings()
        {
        }

        /// <summary>
        /// Gets or sets set of subset identifiers.
        /// </summary>
        /// <value>The GUID.</value>
        [DataMember]
        public List<int> SubSetIDs { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is default.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance is default; otherwise, <c>false</c>.
        /// </value>
        [DataMember]
        public bool IsDefault { get; set; }
    }

    /// <summary>
    /// Represents TmisGuideline class
    /// </summary>
    [DataContract]
    [KnownType(typeof(PolyObject))]
    [Serializable]
    public class GuideLine : PolyObject
    {
        #region Constructors

        /// <summary>
        /// Every field gets its reset value through Initialize.
        /// </summary>
        public GuideLine()
        {
            Initialize();
        }

        #endregion

        #region GeneralData

        /// <summary>
        /// Holds both the unit's ID and an optional Unit object; Initialize sets them to 0 and
        /// null, and nothing here keeps the two in step.
        /// </summary>
        [DataMember]
        public int UnitID { get; set; }

        [DataMember]
        public Unit CurrentUnit { get; set; }

        [DataMember]
        public bool IsDefault { get; set; }

        [DataMember]
        public int UosFrom { get; set; }

        [DataMember]
        public int UosTo { get; set; }

        [DataMember]
        public int UosPlan { get; set; }

        /// <summary>
        /// As with the unit, the ID and the ConsolidationSet object are set separately.
        /// </summary>
        [DataMember]
        public int ConsolidationSetID { get; set; }

        [DataMember]
        public ConsolidationSet ConsolidationSet { get; set; }

        /// <summary>
        /// Uses the subset type nested inside ConsolidationSet.
        /// </summary>
        [DataMember]
        public List<ConsolidationSet.ConsolidationSubSet> SubSets { get; set; }

        [DataMember]
        public bool IsTarget { get; set; }

        [DataMember]
        public int TargetType { get; set; }

        /// <summary>
        /// Each GuidNum row carries its own GuidlineID, SegmentID, SubsetID and DayNum alongside
        /// its values.
        /// </summary>
        [DataMember]
        public List<GuidNum> GuidNums { get; set; }

        [DataMember]
        public List<AdvancedColumn> AdvancedColumns { get; set; }

        [DataMember]
        public List<AdvancedColumnCode> AdvancedColumnCodes { get; set; }

        [DataMember]
        public List<AdvancedNum> AdvancedNums { get; set; }

        /// <summary>
        /// Initialize does not touch this list, so it keeps its default of null.
        /// </summary>
        [DataMember]
        public List<StaffingPlan> StaffingPlans { get; set; }

        #endregion

        #region Methods

        #region Logic

        /// <summary>
        /// All scalars go to 0 or false and all child lists to null, so callers must create a list
        /// before adding rows to it.
        /// </summary>
        private void Initialize()
        {
            UnitID = 0;
            CurrentUnit = null;
            IsDefault = false;
            UosFrom = 0;
            UosTo = 0;
            UosPlan = 0;
            ConsolidationSetID = 0;
            IsTarget = false;
            TargetType = 0;

            ConsolidationSet = null;
            SubSets = null;
            GuidNums = null;
            AdvancedNums = null;
            AdvancedColumns = null;
            AdvancedColumnCodes = null;
        }

        #endregion

        #endregion
    }

    /// <summary>
    /// One staffing value, NValue, for a unit, segment and subset on a single RostDate.
    /// </summary>
    [DataContract]
    [KnownType(typeof(PolyObject))]
    [Serializable]
    public class StaffingPlan : PolyObject
    {
        #region Constructors

        public StaffingPlan()
        {
            Initialize();
        }

        #endregion

        #region GeneralData

        /// <summary>
        /// Each value carries EnumMember so that it takes part in data-contract serialization, and
        /// the values are fixed at 0 and 1.
        /// </summary>
        [Serializable]
        [DataContract]
        public enum StaffingPlanSnap
        {
            [EnumMember]
            DraftSnapshot = 0,
            [EnumMember]
            ActualSnapshot = 1
        }

        [DataMember]
        public int UnitID { get; set; }

        [DataMember]
        public int SegmentID { get; set; }

        [DataMember]
        public int SubsetID { get; set; }

        [DataMember]
        public DateTime RostDate { get; set; }

        [DataMember]
        public int NValue { get; set; }

        #endregion

        #region Methods

        #region Logic

        private void Initialize()
        {
            UnitID = 0;
            SegmentID = 0;
            // new DateTime() is DateTime.MinValue, which marks the date as unset.
            RostDate = new DateTime();
            NValue = 0;
            SubsetID = 0;
        }

        #endregion

        #endregion
    }

    /// <summary>
    /// Represents TmisGuiDnum class
    /// </summary>
    [DataContract]
    [KnownType(typeof(PolyObject))]
    [Serializable]
    public class GuidNum : PolyObject
    {
        #region Constructors

        /// <summary>
        /// One guideline row, holding a UosVal and an NValue for a segment, subset and day type.
        /// </summary>
        public GuidNum()
        {
            Initialize();
        }

        #endregion

        #region GeneralData

        [DataMember]
        public int GuidlineID { get; set; }

        [DataMember]
        public int SegmentID { get; set; }

        [DataMember]
        public int SubsetID { get; set; }

        [DataMember]
        public Segment Segment { get; set; }

        /// <summary>
        /// Initialize sets this to DayTypeEnum.None until it is assigned.
        /// </summary>
        [DataMember]
        public DayTypeEnum DayNum { get; set; }

        [DataMember]
        public int UosVal { get; set; }

        [DataMember]
        public int NValue { get; set; }

        #endregion

        #region Methods

        #region Logic

        private void Initialize()
        {
            GuidlineID = 0;
            SegmentID = 0;
            Segment = null;
            DayNum = DayTypeEnum.None;
            UosVal = 0;
            NValue = 0;
            SubsetID = 0;
        }

        #endregion

        #endregion
    }

    /// <summary>
    /// Advanced values
    /// </summary>
    [DataContract]
    [KnownType(typeof(PolyObject))]
    [Serializable]
    public class AdvancedNum : PolyObject
    {
        #region Constructors

        /// <summary>
        /// Has the same value shape as GuidNum (DayNum, UosVal, NValue) but is tied to a ColumnID,
        /// with no guideline ID, subset or Segment object.
        /// </summary>
        public AdvancedNum()
        {
            Initialize();
        }

        #endregion

        #region GeneralData

        [DataMember]
        public int ColumnID { get; set; }

        [DataMember]
        public int SegmentID { get; set; }

        [DataMember]
        public DayTypeEnum DayNum { get; set; }

        [DataMember]
        public int UosVal { get; set; }

        [DataMember]
        public int NValue { get; set; }

        #endregion

        #region Methods

        #region Logic

        private void Initialize()
        {
            ColumnID = 0;
            SegmentID = 0;
            DayNum = DayTypeEnum.None;
            UosVal = 0;
            NValue = 0;
        }

        #endregion
        #endregion
    }

    /// <summary>
    /// Advanced columns
    /// </summary>
    [DataContract]
    [KnownType(typeof(PolyObject))]
    [Serializable]
    public class AdvancedColumn : PolyObject
    {
        #region Constructors

        public AdvancedColumn()
        {
            Initialize();
        }

        #endregion

        #region GeneralData

        /// <summary>
        /// Only ColumnOrder is added here; the column's identity comes from PolyObject.
        /// </summary>
        [DataMember]
        public int ColumnOrder { get; set; }

        #endregion

        #region Methods

        #region Logic

        private void Initialize()
        {
            ColumnOrder = 0;
        }

        #endregion

        #endregion
    }

    /// <summary>
    /// Advanced column codes
    /// </summary>
    [DataContract]
    [KnownType(typeof(PolyObject))]
    [Serializable]
    public class AdvancedColumnCode : PolyObject
    {
        #region Constructors

        /// <summary>
        /// Links a ColumnID to a CodeID, one pair per row.
        /// </summary>
        public AdvancedColumnCode()
        {
            Initialize();
        }

        #endregion

        #region GeneralData

        [DataMember]
        public int ColumnID { get; set; }

        [DataMember]
        public int CodeID { get; set; }

        #endregion

        #region Methods

        #region Logic

        private void Initialize()
        {
            ColumnID = 0;
            CodeID = 0;
        }

        #endregion

        #endregion
    }
}
