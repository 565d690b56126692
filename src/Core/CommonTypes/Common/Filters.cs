/*
 * Defines serializable filter settings for the who's-on and staffing views, plus the comparers
 * that decide whether a staffing filter has changed. WhosOnViewFilter and StaffingViewFilter each
 * reset their own members through a private Initialize, which both the constructor and Clear call,
 * so Clear returns those members to their constructor values. StaffingViewFilter keeps unit
 * ordering and colours in private fields that only SetUnitOrdering and SetUnitColors replace, and
 * it derives its unit list from the ordering on every read. The two comparers check different sets
 * of fields. Both treat a null list as empty and compare lists element by element in order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using PelsaVik.Core.CommonTypes.CustomAttributes;
using PelsaVik.Core.CommonTypes.Extentions;

namespace PelsaVik.Core.CommonTypes.Common
{
    [Serializable]
    [DataContract]
    [KnownType(typeof(Base.PolyObject))]
    public class WhosOnViewFilter : Base.PolyObject
    {
        #region - - -  Members - - -

        [DataMember]
        public SortBy Sorting { get; set; }
        [DataMember]
        public List<int> Units { get; set; }
        [DataMember]
        public bool IsPublic { get; set; }
        [DataMember]
        public List<int> Positions { get; set; }
        [DataMember]
        public int? ConsolidationSetID { get; set; }
        [DataMember]
        public List<int> ConsolidationSubSets { get; set; }
        [DataMember]
        public List<int> ScheduleCodes { get; set; }
        [DataMember]
        public int? ScheduleCodeConsolidationSetID { get; set; }
        [DataMember]
        public List<int> ScheduleCodeConsolidationSubSets { get; set; }
        [DataMember]
        public List<int> ExceptScheduleCodes { get; set; }
        [DataMember]
        public List<int> NoteTypes { get; set; }
        [DataMember]
        public List<ContactType> Contacts { get; set; }
        /// <summary>
        /// Each header text carries a validation pattern that allows at most 54 characters.
        /// </summary>
        [DataMember]
        [Validation(LengthPattern = "^.{0,54}$")]
        public string UnitsHeader { get; set; }
        [DataMember]
        [Validation(LengthPattern = "^.{0,54}$")]
        public string PositionsHeader { get; set; }
        [DataMember]
        [Validation(LengthPattern = "^.{0,54}$")]
        public string ShiftHeader { get; set; }
        [DataMember]
        [Validation(LengthPattern = "^.{0,54}$")]
        public string NoteTypesHeader { get; set; }
        [DataMember]
        [Validation(LengthPattern = "^.{0,54}$")]
        public string ContactsHeader { get; set; }
        [DataMember]
        public int UserID { get; set; }
        [DataMember]
        public bool IsRolesExist { get; set; }

        #endregion

        #region - - -  Constructors - - -
        public WhosOnViewFilter()
        {
            Initialize();
        }
        #endregion

        #region - - -  Methods & Functions - - -

        /// <summary>
        /// Sets every member to null, false, zero or SortBy.None. The constructor and Clear share
        /// this method, so a member added to the class is only reset if it is also listed here.
        /// </summary>
        private void Initialize()
        {
            UserID = 0;
            Units = null;
            ScheduleCodes = null;
            ScheduleCodeConsolidationSetID = null;
            ScheduleCodeConsolidationSubSets = null;
            ExceptScheduleCodes = null;
            Positions = null;
            ConsolidationSubSets = null;
            ConsolidationSetID = null;
            IsPublic = false;
            NoteTypes = null;
            Contacts = null;
            UnitsHeader = null;
            PositionsHeader = null;
            ShiftHeader = null;
            NoteTypesHeader = null;
            ContactsHeader = null;
            Sorting = SortBy.None;
            IsRolesExist = false;
        }

        public void Clear()
        {
            Initialize();
        }
        #endregion
        #region  - - - Enums - - -

        [Serializable]
        public enum SortBy
        {
            None = 0,
            Name = 1,
            Unit = 2
        }

        public enum SortDirection
        {
            None = 0,
            Ascending = 1,
            Descending = 2
        }

        #endregion
    }

    /// <summary>
    /// Pairs a unit ID with a colour number. An instance also serves as the element comparer for
    /// lists of unit colours, as StaffingViewFilterChangeComparer does with new UnitColor().
    /// </summary>
    [Serializable]
    [DataContract]
    public class UnitColor : IEqualityComparer<UnitColor>, ICloneable
    {
        #region - - -  Members - - -

        [DataMember]
        public int UnitID { get; set; }

        [DataMember]
        public int ColorNumber { get; set; }

        #endregion

        #region - - - Overrides - - -

        /// <summary>
        /// Equal only when both arguments are non-null and both fields match. Two nulls give false,
        /// not true.
        /// </summary>
        bool IEqualityComparer<UnitColor>.Equals(UnitColor x, UnitColor y)
        {
            if (x == null
                || y == null)
            {
                return false;
            }

            return x.UnitID == y.UnitID
                && x.ColorNumber == y.ColorNumber;
        }

        int IEqualityComparer<UnitColor>.GetHashCode(UnitColor obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException(nameof(obj));
            }

            // The hash is taken from the lower-cased ToString() text of the object.
            return obj.ToString().ToLower().GetHashCode();
        }

        #endregion

        #region - - - Methods & Functions - - -

        /// <summary>
        /// Shallow copy; both members are ints, so the copy shares nothing with the original.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }

        #endregion
    }

    [Serializable]
    [DataContract]
    [KnownType(typeof(Base.PolyObject))]
    public class StaffingViewFilter : StaffingViewFilterBase
    {
        #region - - - Members - - -

        /// <summary>
        /// Serialized even though the field is private. SetUnitOrdering swaps in the caller's list
        /// reference without copying it.
        /// </summary>
        [DataMember]
        private List<CodeSetup.UserDefineOrdering> _ordering;

        [DataMember]
        private List<UnitColor> _unitColors;

        #endregion

        #region - - - Properties - - -

        /// <summary>
        /// Recomputed from _ordering on each read, so it reflects later SetUnitOrdering calls. It
        /// is null when no ordering is set or the ordering is empty.
        /// </summary>
        public IReadOnlyList<int> Units => GetOrderedUnitIDs(_ordering);

        public IReadOnlyList<CodeSetup.UserDefineOrdering> UnitOrdering => _ordering;

        public IReadOnlyList<UnitColor> UnitColors => _unitColors;

        [DataMember]
        public int UserID { get; set; }

        [DataMember]
        public bool IsShowUoS { get; set; }

        #endregion

        #region - - - Constructors - - -
        public StaffingViewFilter()
        {
            Initialize();
        }
        #endregion
        #region - - - Methods - - -

        private void Initialize()
        {
            _ordering = null;
            _unitColors = null;
            IsShowUoS = false;
        }

        /// <summary>
        /// Builds the unit IDs in order. First it takes the ObjectID of each non-subset entry, then
        /// the ObjectIDs in every entry's SelectedObjects, skipping null IDs and keeping only the
        /// first occurrence of each. For example, entries [unit 5, subset selecting 7 and 5] give
        /// [5, 7]. A null or empty ordering gives null rather than an empty list.
        /// </summary>
        private static List<int> GetOrderedUnitIDs(List<CodeSetup.UserDefineOrdering> ordering)
        {
            List<int> lstResults;

            if (!ordering.IsNullOrEmpty())
            {
                lstResults = ordering
                    .Where(s => !s.IsSubset && s.ObjectID != null)
                    .Select(s => s.ObjectID.Value)
                    .Distinct()
                    .ToList();

                // Entries of any kind are scanned here, non-subsets included, as long as they have
                // selected objects.
                foreach (var unitOrdering in ordering.Where(s => !s.SelectedObjects.IsNullOrEmpty()))
                {
                    lstResults.AddRange(
                        unitOrdering
                            .SelectedObjects
                            .Where(s => s.ObjectID != null)
                            .Select(s => s.ObjectID.Value)
                    );
                }
            }
            else
            {
                lstResults = null;
            }

            // The second Distinct removes IDs that appear both as a top-level unit and inside a
            // subset's selection.
            return lstResults?.Distinct().ToList();
        }

        /// <summary>
        /// Resets the base state first, then the fields this class owns.
        /// </summary>
        public override void Clear()
        {
            base.Clear();
            Initialize();
        }

        public void SetUnitOrdering(List<CodeSetup.UserDefineOrdering> ordering)
        {
            _ordering = ordering;
        }

        public void SetUnitColors(List<UnitColor> unitColors)
        {
            _unitColors = unitColors;
        }

        /// <summary>
        /// Copies all fields shallowly, then gives the copy new lists of cloned orderings and
        /// colours, so editing the copy's lists leaves this filter untouched. The result is cast
        /// with as, so a T that StaffingViewFilter cannot convert to yields null.
        /// </summary>
        public override T Clone<T>(bool isCopyDeep)
        {
            var result = (StaffingViewFilter)MemberwiseClone();

            if (result != null)
            {
                result._ordering = _ordering?.Select(u => u.Clone<CodeSetup.UserDefineOrdering>(true)).ToList();
                result._unitColors = _unitColors?.Select(c => (UnitColor)c.Clone()).ToList();
            }

            return result as T;
        }

        #endregion
    }

    /// <summary>
    /// Decides whether a staffing filter changed in any compared setting: ID, gap and shift flags,
    /// staff filter, UoS, second row, consolidation sets, unit ordering, unit colours and the
    /// position and schedule-code lists. UserID is not part of the comparison.
    /// </summary>
    public class StaffingViewFilterChangeComparer : IEqualityComparer<StaffingViewFilter>
    {
        #region - - - Overrides - - -

        public bool Equals(StaffingViewFilter x, StaffingViewFilter y)
        {
            if (x == null || y == null)
            {
                return false;
            }

            // Null lists count as empty, so null and [] compare equal. Order matters, so [1, 2]
            // and [2, 1] differ. Unit orderings and colours are compared with their own element
            // comparers.
            return x.ID == y.ID
                   && x.IsShowGaps == y.IsShowGaps
                   && x.IsShiftDefaults == y.IsShiftDefaults
                   && x.IsShiftDay == y.IsShiftDay
                   && x.IsShiftEvening == y.IsShiftEvening
                   && x.IsShiftNight == y.IsShiftNight
                   && x.IsStaffFilterDefaults == y.IsStaffFilterDefaults
                   && x.StaffFilterID == y.StaffFilterID
                   && x.IsShowUoS == y.IsShowUoS
                   && x.IsIncludeSecondRow == y.IsIncludeSecondRow
                   && x.ConsolidationSetID == y.ConsolidationSetID
                   && (x.UnitOrdering ?? new List<CodeSetup.UserDefineOrdering>()).SequenceEqual(
                                                                                                 y.UnitOrdering ?? new List<CodeSetup.UserDefineOrdering>(),
                                                                                                 new CodeSetup.UserDefineOrdering()
                                                                                                )
                   && (x.UnitColors ?? new List<UnitColor>()).SequenceEqual(
                                                                            y.UnitColors ?? new List<UnitColor>(),
                                                                            new UnitColor()
                                                                           )
                   && (x.Positions ?? new List<int>()).SequenceEqual(y.Positions ?? new List<int>())
                   && (x.ConsolidationSubSets ?? new List<int>()).SequenceEqual(y.ConsolidationSubSets ?? new List<int>())
                   && (x.ScheduleCodes ?? new List<int>()).SequenceEqual(y.ScheduleCodes ?? new List<int>())
                   && x.ScheduleCodeConsolidationSetID == y.ScheduleCodeConsolidationSetID
                   && (x.ScheduleCodeConsolidationSubSets ?? new List<int>()).SequenceEqual(y.ScheduleCodeConsolidationSubSets ?? new List<int>())
                   && (x.ExceptScheduleCodes ?? new List<int>()).SequenceEqual(y.ExceptScheduleCodes ?? new List<int>());
        }

        /// <summary>
        /// The hash is taken from the lower-cased ToString() text, as in UnitColor.
        /// </summary>
        public int GetHashCode(StaffingViewFilter obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException(nameof(obj));
            }

            return obj.ToString().ToLower().GetHashCode();
        }

        #endregion
    }

    /// <summary>
    /// A narrower check than StaffingViewFilterChangeComparer. It looks only at ID, staff filter,
    /// consolidation set and the position and schedule-code lists. A change to unit ordering,
    /// colours, shift flags or UoS alone therefore leaves two filters equal.
    /// </summary>
    public class StaffingViewPositionAndShiftChangedComparer : IEqualityComparer<StaffingViewFilter>
    {
        #region - - - Overrides - - -

        public bool Equals(StaffingViewFilter x, StaffingViewFilter y)
        {
            if (x == null || y == null)
            {
                return false;
            }

            // Either argument being null gives false, including both null. Null lists are treated
            // as empty.
            return x.ID == y.ID
                   && x.StaffFilterID == y.StaffFilterID
                   && x.ConsolidationSetID == y.ConsolidationSetID
                   && (x.Positions ?? new List<int>()).SequenceEqual(y.Positions ?? new List<int>())
                   && (x.ConsolidationSubSets ?? new List<int>()).SequenceEqual(y.ConsolidationSubSets ?? new List<int>())
                   && (x.ScheduleCodes ?? new List<int>()).SequenceEqual(y.ScheduleCodes ?? new List<int>())
                   && x.ScheduleCodeConsolidationSetID == y.ScheduleCodeConsolidationSetID
                   && (x.ScheduleCodeConsolidationSubSets ?? new List<int>()).SequenceEqual(y.ScheduleCodeConsolidationSubSets ?? new List<int>())
                   && (x.ExceptScheduleCodes ?? new List<int>()).SequenceEqual(y.ExceptScheduleCodes ?? new List<int>());
        }

        public int GetHashCode(StaffingViewFilter obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException(nameof(obj));
            }

            return obj.ToString().ToLower().GetHashCode();
        }

        #endregion
    }
}
