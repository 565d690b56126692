/*
 * Holds the saved choices for this report and passes ReportType.STF5RPRT, with the constructor's
 * arguments, to MemorisedSettings. All other members are plain properties without initialisers.
 */
using PelsaVik.Core.CommonTypes.Common;
using System;
using System.Collections.Generic;

namespace PelsaVik.Core.CommonTypes.Reports.Setup
{
    public class SDB5ReportSetup : MemorisedSettings
    {
        #region Types
        public enum SelectedDate
        {
            NotSet,
            AllDates,
            DatesBetween,
            OverdueAsOf,
            OverdueBetween
        };
        /// <summary>
        /// The member SelectedType shares the enum's name, so it is written
        /// SelectedType.SelectedType. NotSet is 0 and is the default.
        /// </summary>
        public enum SelectedType
        {
            NotSet,
            SelectedType,
            MissingType
        };
        /// <summary>
        /// The explicit values 0 and 11 to 15 leave 1 to 10 unnamed, so an int cast to this type
        /// names a member only for those six numbers. None is the default.
        /// </summary>
        public enum SortOrder
        {
            None = 0,
            Name = 11,
            TypeName = 12,
            TypeUnit = 13,
            UnitName = 14,
            UnitType = 15
        };
        public enum AllTypesOrAny
        {
            None,
            All,
            Any
        };
        #endregion End
        public bool IsSeparateOnPage { get; set; }
        public SelectedDate SelectedDateType { get; set; }
        public bool IsShowTotals { get; set; }
        /// <summary>
        /// Nullable, so an unset start or end is null rather than DateTime.MinValue.
        /// </summary>
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public List<int> TypeIDs { get; set; }
        public List<int> SubTypeIDs { get; set; }
        public List<int> OutcomesIDs { get; set; }
        public List<int> UnitIDs { get; set; }
        public List<int> StaffIDs { get; set; }
        public List<int> PositionIDs { get; set; }
        public int ConsolidationID { get; set; }
        public List<int> ConsolidationSubsetIDs { get; set; }
        public SortOrder Sorting { get; set; }
        public SelectedType SelType { get; set; }
        public AllTypesOrAny AllOrAny { get; set; }

        public SDB5ReportSetup(int culture, int? ownerUserID, bool isPublish, String proAct8ReportName)
            : base(MemorisedSettings.ReportType.STF5RPRT, culture, ownerUserID, isPublish, proAct8ReportName)
        {
        }
    }
}
