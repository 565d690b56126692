/*
 * Adds to the ID-bearing base a unit-of-service state, an optional date range and a text form of
 * the unit IDs.
 */
using System;
using System.Collections.Generic;
using PelsaVik.Core.CommonTypes.Common;
using PelsaVik.Core.CommonTypes.Extentions;

namespace PelsaVik.Reports.KPI
{
    [Serializable]
    public class DashboardRecordBase : DashboardUniqueIDObject
    {
        public string StringUnitIDs
        {
            get
            {
                // With no unit IDs the text is empty; otherwise IDSequence builds it from the IDs,
                // which the base constructor has already made sorted and distinct.
                if (!UnitIDs.IsNullOrEmpty())
                {
                    return Core.CommonTypes.Extentions.IEnumerableExtentions.IDSequence(UnitIDs);
                }

                return String.Empty;
            }
        }

        public DashboardCustomRecord.SelectedUOSValue UOS { get; set; }
        public DateRange DateRange { get; set; }

        public DashboardRecordBase(RecordType recType, List<int> unitIDs) : base(recType, unitIDs)
        {
            UOS = DashboardCustomRecord.SelectedUOSValue.Value;
            DateRange = null;
        }
    }
}
