/*
 * Represents a kind of violation by tying a ViolationTypes value to an ID and to a Code text
 * looked up from resources. The typed constructor sets Type first, then reads
 * RangeViolationIndices, which depends on Type, and finally copies the enum value into ID and
 * resolves Code through GetViolationCode. AllViolationTypes builds a full catalogue of such
 * objects, RedViolations names a shared subset, and both comparers order items by ID.
 * ViolationTypeCodeComparer matches items by Code instead, ignoring letter case.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.Serialization;
using PelsaVik.Core.CommonTypes.Base;
using PelsaVik.Core.CommonTypes.Exceptions;
using PelsaVik.Core.CommonTypes.Interfaces;
using PelsaVik.Core.CommonTypes.Properties;

namespace PelsaVik.Core.CommonTypes.CodeSetup {
    [Serializable]
    [DataContract]
    [KnownType(typeof(PolyObject))]
    public class ViolationType : PolyObject, IComparer, IComparer<ViolationType>, IAllowSortByProperty<ViolationType> {
        /// <summary>
        /// The number of consecutive integer indices that RangeViolationIndices yields for the two
        /// range-based types.
        /// </summary>
        private const int cViolationTypeRangeSize = 10;
        /// <summary>
        /// Built once, when the class is first used, and holds five of the types.
        /// </summary>
        private static readonly List<ViolationTypes> _redViolations = new List<ViolationTypes> {
            ViolationTypes.RequiresHoursExcept, ViolationTypes.RestrictedCodesUsed, ViolationTypes.PostExpiryRestriction, ViolationTypes.LimitCodes, ViolationTypes.CodesRequireNotes
        };

        /// <summary>
        /// Returns the same list instance every time, not a copy, so an Add or Remove by any caller
        /// changes what every later caller sees.
        /// </summary>
        public static List<ViolationTypes> RedViolations =>
            _redViolations;

        [DataMember]
        public ViolationTypes Type { get; set; }

        /// <summary>
        /// Computed from Type on each read and never stored. Only CodesRequireNotes and LimitCodes
        /// yield a range: if such a type's value were n, the list would run n, n+1 and so on up to
        /// n+9. Every other type yields a one-item list holding its own value.
        /// </summary>
        [DataMember]
        public List<int> RangeViolationIndices {
            get {
                if(((this.Type == ViolationTypes.CodesRequireNotes) || (this.Type == ViolationTypes.LimitCodes))) {
                    return Enumerable.Range((int)this.Type, cViolationTypeRangeSize).ToList<int>();
                }

                return new List<int>(1) { (int)this.Type };
            }
        }

        /// <summary>
        /// Type must be assigned before RangeViolationIndices is read, because that property reads
        /// it. ID becomes the enum's integer value, and Descriptor is set to an empty string.
        /// </summary>
        public ViolationType(ViolationTypes type) {
            Type = type;
            if(RangeViolationIndices.Count > 1 && !RangeViolationIndices.Contains((int)type)) {
                throw new InvalidEnumArgumentException("Range of violation indices do not contains specified type.");
            }

            Descriptor = string.Empty;
            ID = (int)type;
            Code = GetViolationCode();
        }

        /// <summary>
        /// Sets nothing itself, so Type keeps its enum default, and ID and Code keep whatever the
        /// base class gives them.
        /// </summary>
        public ViolationType() {
        }

        /// <summary>
        /// Maps each type to its resource string. MaximumHrsForFTE and MaximumHrsForFTE1 map to the
        /// same string, and any type without a case gets an empty string.
        /// </summary>
        private string GetViolationCode() {
            switch(Type) {
                case ViolationTypes.MaximumHrsForFTE:
                case ViolationTypes.MaximumHrsForFTE1:
                    return Resources.IDS_VIOLATION_TYPE_FTEBETWEEN;
                case ViolationTypes.WorkedTooMany:
                    return Resources.IDS_VIOLATION_TYPE_MAXHRSPERPERIOD;
                case ViolationTypes.TooManyShiftsInRow:
                    return Resources.IDS_VIOLATION_TYPE_TOMANYDAYSINROW;
                case ViolationTypes.NighRotIntervalShort:
                    return Resources.IDS_VIOLATION_TYPE_MINDAYSBENWNIGHT;
                case ViolationTypes.NotEnoughHrsAfterNight:
                    return Resources.IDS_VIOLATION_TYPE_MINHRSAFTERNIGHT;
                case ViolationTypes.HoursBetweenShifts:
                    return Resources.IDS_VIOLATION_TYPE_MINHRSBETWEENSHIFTS;
                case ViolationTypes.TooManyShortBreaks:
                    return Resources.IDS_VIOLATION_TYPE_SHORTBREAKS;
                case ViolationTypes.CodeTimesOverlap:
                    return Resources.IDS_VIOLATION_TYPE_CODETIMESOVERLAP;
                case ViolationTypes.PaidDayOff:
                    return Resources.IDS_VIOLATION_TYPE_PAIDDAYOFF;
                case ViolationTypes.PaidDayOffNone:
                    return Resources.IDS_VIOLATION_TYPE_PAIDDAYOFF1;
                case ViolationTypes.RestrictedCodesUsed:
                    return Resources.IDS_VIOLATION_TYPE_RESTRICTEDCODES;
                case ViolationTypes.TooManyHrsInDay:
                    return Resources.IDS_VIOLATION_TYPE_MAXHRSPERDAY;
                case ViolationTypes.AccrualBalances:
                    return Resources.IDS_VIOLATION_TYPE_ACCRUAL;
                case ViolationTypes.MinHrsWithOverTime:
                    return Resources.IDS_VIOLATION_TYPE_MINHRSOVERTIME;
                case ViolationTypes.HoursAndTimeConflict:
                    return Resources.IDS_VIOLATION_TYPE_BREAKS_MINUTES_EXCEPT;
                case ViolationTypes.MinimumNumberOfCodes:
                    return Resources.IDS_VIOLATION_TYPE_MINIMUM_CODES;
                case ViolationTypes.SplitShift:
                    return Resources.IDS_VIOLATION_TYPE_SPLIT_SHIFT;
                case ViolationTypes.RequiresHoursExcept:
                    return Resources.IDS_VIOLATION_TYPE_REQUIRES_HOURS;
                case ViolationTypes.MinimumNumberOfHours:
                    return Resources.IDS_VIOLATION_TYPE_MINIMUM_NUMBER_OF_HOURS;
                case ViolationTypes.MinimumCodesOnDoW:
                    return Resources.IDS_VIOLATION_TYPE_MINIMUM_CODES_ON_DOW;
                case ViolationTypes.UnderFTE:
                    return Resources.IDS_VIOLATION_TYPE_UNDER_FTE;
                case ViolationTypes.MissingAccruals:
                    return Resources.IDS_VIOLATION_TYPE_MISSING_ACCRUALS;
                case ViolationTypes.MaximumHoursPerDayCodeTypes:
                    return Resources.IDS_VIOLATION_TYPE_MAX_HRS_DAY_CODE_TYPE;
                case ViolationTypes.CodesRequireNotes:
                    return Resources.IDS_VIOLATION_TYPE_CODES_REQUIRE_NOTES;
                case ViolationTypes.PostExpiryRestriction:
                    return Resources.IDS_VIOLATION_TYPE_POST_EXPIRY_RESTRICTION;
                case ViolationTypes.LimitCodes:
                    return Resources.IDS_VIOLATION_LIMIT_CODES;
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Builds a new list of 27 new objects on every read, so changing a returned object does
        /// not affect the next read. Each listed type has a case in GetViolationCode and so gets a
        /// resource-based Code. Items come in listing order, not ID order.
        /// </summary>
        public static IReadOnlyList<ViolationType> AllViolationTypes =>
            new List<ViolationType> {
                new ViolationType(ViolationTypes.MaximumHrsForFTE1),
                new ViolationType(ViolationTypes.MaximumHrsForFTE),
                new ViolationType(ViolationTypes.WorkedTooMany),
                new ViolationType(ViolationTypes.TooManyShiftsInRow),
                new ViolationType(ViolationTypes.NighRotIntervalShort),
                new ViolationType(ViolationTypes.NotEnoughHrsAfterNight),
                new ViolationType(ViolationTypes.HoursBetweenShifts),
                new ViolationType(ViolationTypes.TooManyShortBreaks),
                new ViolationType(ViolationTypes.CodeTimesOverlap),
                new ViolationType(ViolationTypes.TooManyHrsInDay),
                new ViolationType(ViolationTypes.AccrualBalances),
                new ViolationType(ViolationTypes.MinHrsWithOverTime),
                new ViolationType(ViolationTypes.HoursAndTimeConflict),
                new ViolationType(ViolationTypes.MinimumNumberOfCodes),
                new ViolationType(ViolationTypes.SplitShift),
                new ViolationType(ViolationTypes.RequiresHoursExcept),
                new ViolationType(ViolationTypes.MinimumNumberOfHours),
                new ViolationType(ViolationTypes.MinimumCodesOnDoW),
                new ViolationType(ViolationTypes.UnderFTE),
                new ViolationType(ViolationTypes.PaidDayOff),
                new ViolationType(ViolationTypes.PaidDayOffNone),
                new ViolationType(ViolationTypes.RestrictedCodesUsed),
                new ViolationType(ViolationTypes.MissingAccruals),
                new ViolationType(ViolationTypes.MaximumHoursPerDayCodeTypes),
                new ViolationType(ViolationTypes.CodesRequireNotes),
                new ViolationType(ViolationTypes.PostExpiryRestriction),
                new ViolationType(ViolationTypes.LimitCodes),
            };

        /// <summary>
        /// Non-generic form for APIs that take an IComparer. Null throws ArgumentNullException
        /// before the cast, and any argument that is not a ViolationType throws
        /// InvalidCastException.
        /// </summary>
        public int Compare(object x, object y) {
            if(x == null) {
                throw new ArgumentNullException("x");
            }

            if(y == null) {
                throw new ArgumentNullException("y");
            }

            return ((ViolationType)x).ID - ((ViolationType)y).ID;
        }

        public int Compare(ViolationType x, ViolationType y) {
            if(x == null) {
                throw new ArgumentNullException("x");
            }

            if(y == null) {
                throw new ArgumentNullException("y");
            }

            // Only ID is compared, and for objects from the typed constructor ID equals the enum
            // value, so sorting AllViolationTypes with this comparer puts them in enum order.
            return x.ID - y.ID;
        }

        public IComparer<ViolationType> GetComparer(string propertyName, ListSortDirection direction) {
            return new PropertyComparer<ViolationType>(propertyName, direction);
        }
    }

    /// <summary>
    /// Matches violation types by Code, ignoring case, for use with operations such as Distinct or
    /// a HashSet. MaximumHrsForFTE and MaximumHrsForFTE1 share one Code and so count as equal.
    /// </summary>
    public class ViolationTypeCodeComparer : IEqualityComparer<ViolationType> {
        public bool Equals(ViolationType x, ViolationType y) {
            if(x == null || y == null) {
                return false;
            }

            // Lowers both codes and then compares them ordinally, so codes that differ only in
            // letter case match. A null on either side, or on both, gives false.
            return string.Compare(x.Code.ToLower(), y.Code.ToLower(), StringComparison.Ordinal) == 0;
        }

        public int GetHashCode(ViolationType obj) {
            if(obj == null) {
                throw new ArgumentNullException("obj");
            }

            // Hashes the same lowered Code that Equals compares, so any two items Equals treats as
            // equal produce the same hash.
            return obj.Code.ToLower().GetHashCode();
        }
    }
}
