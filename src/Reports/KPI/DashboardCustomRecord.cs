/*
 * A dashboard row for one custom column's value, percentage and hours, keyed by record type and
 * unit set through its base classes.
 */
using System;
using System.Collections.Generic;

namespace PelsaVik.Reports.KPI
{
    [Serializable]
    public sealed class DashboardCustomRecord : DashboardRecordBase
    {
        public enum SelectedUOSValue
        {
            Missing = 0,
            Closed = 1,
            Value = 2
        }

        public int ColumnNo { get; set; }
        public decimal Value { get; set; }
        public decimal PercentageValue { get; set; }
        public decimal Hours { get; set; }

        public DashboardCustomRecord(RecordType recType, List<int> unitIDs)
            : base(recType, unitIDs)
        {
            Initialize();
        }

        private void Initialize()
        {
            // The base constructor runs first and sets UOS to Value; this line resets it to
            // Missing, so a new custom record counts as missing.
            UOS = SelectedUOSValue.Missing;
            ColumnNo = 0;
            Value = decimal.Zero;
            PercentageValue = decimal.Zero;
            Hours = decimal.Zero;
        }
    }
}
