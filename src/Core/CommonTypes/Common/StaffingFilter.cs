using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using PelsaVik.Core.CommonTypes.Base;

using static PelsaVik.Core.CommonTypes.Common.CommonMethods;

namespace PelsaVik.Core.CommonTypes.Common {
    /// <summary>
    /// Used for skill, sdb4 filter
    /// </summary>
    [Serializable]
    [KnownType(typeof(PolyObject))]
    [DataContract]
    public class StaffingFilter : PolyObject {
        #region Units
        /// <summary>
        /// Private lists exposed read-only, so the Set methods keep linked fields consistent.
        /// DataMember still serializes the private fields.
        /// </summary>
        [DataMember]
        private List<int> _skills;

        [DataMember]
        private List<int> _skillsExcluded;

        [DataMember]
        private List<int> _sdb4;

        [DataMember]
        private List<int> _scheduleCodes;

        [DataMember]
        private List<int> _units;

        [DataMember]
        private List<int> _positions;

        [DataMember]
        private List<int> _consolidationSubset;

        /// <summary>
        /// The same list instance is exposed that was passed to a Set method, so callers can still
        /// change it through their own reference.
        /// </summary>
        public IReadOnlyList<int> Skills => _skills;

        public IReadOnlyList<int> SkillsExcluded => _skillsExcluded;

        public IReadOnlyList<int> SDB4SubTypes => _sdb4;

        public IReadOnlyList<int> ScheduleCodes => _scheduleCodes;

        /// <summary>
        /// Gets the applied set of all units
        /// </summary>
        public IReadOnlyList<int> Units => _units;

        /// <summary>
        /// Gets the applied set of all position
        /// </summary>
        public IReadOnlyList<int> Positions => _positions;

        [DataMember]
        public int? PositionConsolidation { get; set; }


        /// <summary>
        /// Gets the applied set of consolidation subsets
        /// </summary>
        public IReadOnlyList<int> ConsolidationSubset => _consolidationSubset;

        /// <summary>
        /// Skill filter State
        /// </summary>
        [DataMember]
        public StaffingFilterSkills StaffingSkillsFilter { get; set; }

        /// <summary>
        /// SDB4 filter State
        /// </summary>
        [DataMember]
        public StaffingFilterSDB4 StaffingSDB4Filter { get; set; }

        [DataMember]
        public bool IsExpiredSDB4 { get; set; }


        /// <summary>
        /// Schedule code filter State
        /// </summary>
        [DataMember]
        public StaffingFilterSchedCodes StaffingScheduleCodesFilter { get; set; }

        [DataMember]
        private List<int> _hiredStatuses;

        public IReadOnlyList<int> HiredStatuses => _hiredStatuses;

        [DataMember]
        public bool IsPublic { get; set; }

        [DataMember]
        public int UserID { get; set; }

        [DataMember]
        public Gender SelectedGender { get; set; }

        #endregion Units

        /// <summary>
        /// A new filter starts with all lists null and every selection NotSet.
        /// </summary>
        public StaffingFilter() {
            Initialize();
        }

        /// <summary>
        /// Initialize member
        /// </summary>
        private void Initialize() {
            _units = null;
            _positions = null;
            PositionConsolidation = null;
            _consolidationSubset = null;
            _skillsExcluded = null;
            _skills = null;
            _sdb4 = null;
            _scheduleCodes = null;
            _hiredStatuses = null;
            StaffingSkillsFilter = StaffingFilterSkills.NotSet;
            StaffingSDB4Filter = StaffingFilterSDB4.NotSet;
            IsExpiredSDB4 = false;
            StaffingScheduleCodesFilter = StaffingFilterSchedCodes.NotSet;
            IsPublic = false;
            SelectedGender = Gender.None;
        }

        /// <summary>
        /// Clear the object
        /// </summary>
        public void Clear() {
            Initialize();
        }

        /// <summary>
        /// Set the units
        /// </summary>
        /// <param name="ids">Array of integers</param>
        public void SetUnits(List<int> ids) {
            _units = ids;
        }

        /// <summary>
        /// Set the positions
        /// </summary>
        /// <param name="ids">Array of integers</param>
        public void SetPositions(List<int> ids) {
            // Positions and consolidation are mutually exclusive. Setting positions clears the
            // consolidation pair.
            _positions = ids;
            PositionConsolidation = null;
            _consolidationSubset = null;
        }

        /// <summary>
        /// Set the position consolidation and its subsets
        /// </summary>
        /// <param name="positionConsolidation">Position consolidation id</param>
        /// <param name="consolidationSubset">Array of integers</param>
        public void SetSubsets(int positionConsolidation, List<int> consolidationSubset) {
            // Choosing a consolidation clears the explicit position list.
            _positions = null;
            PositionConsolidation = positionConsolidation;
            _consolidationSubset = consolidationSubset;
        }

        /// <summary>
        /// Set the skills
        /// </summary>
        /// <param name="ids">Array of integers</param>
        public void SetSkills(List<int> ids, StaffingFilterSkills sel, List<int> excludedIds) {
            StaffingSkillsFilter = sel;

            // With NotSet the previous skill lists are kept. Only the selection state changes.
            if (StaffingSkillsFilter != StaffingFilterSkills.NotSet) {
                _skills = ids;
                // The exclusion list is stored only when the ExcludeWithAnySkills flag is set.
                // Otherwise any earlier exclusion list remains.
                if (StaffingSkillsFilter.HasFlag(StaffingFilterSkills.ExcludeWithAnySkills)) {
                    _skillsExcluded = excludedIds;
                }
            }
        }

        /// <summary>
        /// Set ScheduleCode ids
        /// </summary>
        /// <param name="ids">Array of integers</param>
        public void SetScheduleCode(List<int> ids, StaffingFilterSchedCodes sel) {
            _scheduleCodes = ids;
            StaffingScheduleCodesFilter = sel;
        }

        /// <summary>
        /// Set the sdb4s
        /// </summary>
        /// <param name="ids"></param>
        public void SetSDB4(List<int> ids, StaffingFilterSDB4 sel, bool isSDB4Expired) {
            StaffingSDB4Filter = sel;

            // With NotSet, the ids and the expired flag keep their earlier values.
            if (StaffingSDB4Filter != StaffingFilterSDB4.NotSet) {
                _sdb4 = ids;
                IsExpiredSDB4 = isSDB4Expired;
            }
        }

        public void SetHiredStatuses(List<int> ids) {
            _hiredStatuses = ids;
        }
    }//end...
}
