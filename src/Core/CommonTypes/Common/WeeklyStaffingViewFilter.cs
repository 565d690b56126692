/*
 * Holds the weekly staffing view's filter settings, adding a unit ID and a requesting user to the
 * shared shift, position, schedule-code and visibility settings of the base filter. It also
 * supplies a comparer that decides whether two such filters differ. Construction and Clear both
 * reset the base fields first and then the unit ID. The comparer matches scalar settings directly
 * and list settings element by element in order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using PelsaVik.Core.CommonTypes.Base;
using PelsaVik.Core.CommonTypes.Extentions;


namespace PelsaVik.Core.CommonTypes.Common {
    /// <summary>
    /// Filter settings of the weekly staffing view
    /// </summary>
    [Serializable]
    [KnownType(typeof(PolyObject))]
    [DataContract]
    public class WeeklyStaffingViewFilter  : StaffingViewFilterBase {
        #region General

        /// <summary>
        /// user requested the report
        /// </summary>
        [DataMember]
        public int UserID { get; set; }


        #endregion General

        /// <summary>
        /// Gets or sets UnitID the unit id
        /// </summary>
        [DataMember]
        public int UnitID { get; set; }

        /// <summary>
        /// The base constructor has already reset the shared fields by the time this runs, so only
        /// the unit ID needs resetting here.
        /// </summary>
        public WeeklyStaffingViewFilter() {
            Initialize();
        }

        /// <summary>
        /// Base fields are reset before the unit ID, and neither step touches UserID, so it keeps
        /// its value across Clear.
        /// </summary>
        public override void Clear() {
            base.Clear();
            Initialize();
        }

        private void Initialize() {
            UnitID = 0;
        }
    }//end...

    /// <summary>
    /// Compares weekly staffing view filters for changes
    /// </summary>
    public class WeeklyStaffingViewFilterChangeComparer : IEqualityComparer<WeeklyStaffingViewFilter> {
        #region IEqualityComparer<WeeklyStaffingViewFilter>

        /// <summary>
        /// Returns false when either filter is null, even when both are. UserID and IsPublic take
        /// no part in the comparison. Null lists count as empty, and lists must match in order:
        /// [1,2] and [2,1] differ, while null and an empty list match.
        /// </summary>
        public bool Equals(WeeklyStaffingViewFilter x, WeeklyStaffingViewFilter y) {
            if (x == null || y == null) { return false; }

            if (x.ID == y.ID && x.UnitID == y.UnitID && x.IsShowGaps == y.IsShowGaps && x.IsShowUoS == y.IsShowUoS &&
                x.IsShiftDefaults == y.IsShiftDefaults && x.IsShiftDay == y.IsShiftDay && x.IsShiftEvening == y.IsShiftEvening &&
                x.IsShiftNight == y.IsShiftNight && x.IsStaffFilterDefaults == y.IsStaffFilterDefaults &&
                x.StaffFilterID == y.StaffFilterID && x.IsReplaceUnit == y.IsReplaceUnit && x.IsIncludeSecondRow == y.IsIncludeSecondRow &&
                x.ConsolidationSetID == y.ConsolidationSetID && (x.Positions ?? new List<int>(0)).ToArray().SequenceEqual((y.Positions ?? new List<int>(0)).ToArray()) &&
                (x.ConsolidationSubSets ?? new List<int>(0)).SequenceEqual((y.ConsolidationSubSets ?? new List<int>(0))) && (x.ScheduleCodes ?? new List<int>(0)).SequenceEqual((y.ScheduleCodes ?? new List<int>(0))) &&
                x.ScheduleCodeConsolidationSetID == y.ScheduleCodeConsolidationSetID &&
                (x.ScheduleCodeConsolidationSubSets ?? new List<int>(0)).ToArray().SequenceEqual((y.ScheduleCodeConsolidationSubSets ?? new List<int>(0)).ToArray()) &&
                (x.ExceptScheduleCodes ?? new List<int>(0)).SequenceEqual((y.ExceptScheduleCodes ?? new List<int>(0)))) {
                return true;
            }

            return false;
        }

        /// <summary>
        /// The hash is taken from the lowercased ToString text, and a null filter throws
        /// ArgumentNullException.
        /// </summary>
        public int GetHashCode(WeeklyStaffingViewFilter obj) {
            return obj == null ? throw new ArgumentNullException(nameof(obj)) : obj.ToString().ToLower().GetHashCode();
        }

        #endregion IEqualityComparer<WeeklyStaffingViewFilter>
    }//end...

}
