/*
 * Holds the saved choices for the SDB4 report and fixes ReportType.DUEDATE in the call to
 * MemorisedSettings. Date choice, type, unit, staff and position ID lists, consolidation, sort,
 * graph and page options are plain properties with no initialisers, so the lists start null.
 */
using PelsaVik.Core.CommonTypes.Common;
using PelsaVik.Core.CommonTypes.Utils;
using System;
using System.Collections.Generic;

namespace PelsaVik.Core.CommonTypes.Reports.Setup
{
    /// <summary>
    /// модель настроек отчета SDB4
    /// </summary>
    public class SDB4ReportSetup : MemorisedSettings
    {
        #region Types
        /// <summary>
        /// Members have no explicit values, so None is 0 and is the default. StartDate and EndDate
        /// are separate nullable values and are not tied to the chosen member here.
        /// </summary>
        public enum SDB4PeriodTypes
        {
            None,
            OverdueAsOf,
            OverdueBetween,
            SelectedTypes,
            ComplianceAsOf,
            MissingTypes
        };
        public enum SelectedType
        {
            NotSet,
            AllSelectedType,
            AnyTypes
        };
        /// <summary>
        /// Both None (0) and NotSet (1) exist, so a new value defaults to None, not NotSet.
        /// </summary>
        public enum PositionSelectTypes
        {
            None,
            NotSet,
            PositionList,
            SubsetList
        };
        public enum SortOrder
        {
            NotSet,
            TypeUnitName,
            UnitNameType,
            NameType,
            EmployeeID
        };
        public enum SelectedGraph
        {
            None,
            Unit,
            Type
        };
        #endregion
        
        public SDB4PeriodTypes SelectedDateType { get; set; }
        /// <summary>
        /// Nullable, so an unset date is null rather than DateTime.MinValue.
        /// </summary>
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public bool IsBreakoutSubtypes { get; set; }
        public SelectedType SelType { get; set; }
        public List<int> TypeIDs { get; set; }
        public List<int> SubTypeIDs { get; set; }
        public List<int> UnitIDs { get; set; }
        public List<int> StaffIDs { get; set; }
        public List<int> PositionIDs { get; set; }
        /// <summary>
        /// A single int beside a list of subset IDs; 0 is its default.
        /// </summary>
        public int ConsolidationID { get; set; }
        public List<int> ConsolidationSubsetIDs { get; set; }
        public SortOrder Sorting { get; set; }
        public SelectedGraph SelGraph { get; set; }
        public bool IsSeparateOnPage { get; set; }
        //Extra features
        public bool IsEmployeeID { get; set; }
        public bool IsAddress { get; set; }

        public SDB4ReportSetup(int culture, int? ownerUserID, bool isPublish, String proAct8ReportName)
            : base(MemorisedSettings.ReportType.DUEDATE, culture, ownerUserID, isPublish, proAct8ReportName)
        {
        }
    }
}
