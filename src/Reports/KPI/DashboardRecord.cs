/*
 * A dashboard row for a unit or group, holding ordering ranks, unit naming, cost centre, a primary
 * unit-of-service ID, its custom-column records and blocks, and actual, target and variance
 * totals.
 */
using System;
using System.Collections.Generic;

namespace PelsaVik.Reports.KPI
{
    [Serializable]
    public sealed class DashboardRecord : DashboardRecordBase
    {
        public int Order { get; set; }
        public int SubTotalOrder { get; set; }
        public int TotalOrder { get; set; }
        public int SubsetOrder { get; set; }
        public List<DashboardCustomRecord> CustomRecords { get; set; }
        public List<DashboardBlock> DashboardBlocks { get; set; }
        public string UnitName { get; set; }
        public string UnitDescriptor { get; set; }
        public string CostCenter { get; set; }
        public string Type { get; set; }
        public int? PrimaryUoSID { get; set; }
        public string Descriptor { get; set; }

        [Obsolete(
            "May not need it anymore. If so it will be removed at the end of development.")]
        public int Decimals { get; set; }
        public int UOSCount { get; set; }
        public decimal AActual { get; set; } //Actual
        public decimal ATarget { get; set; } //Target
        public decimal AVar { get; set; }

        public DashboardRecord(RecordType recType, List<int> unitIDs)
            : base(recType, unitIDs)
        {
            Initialize();
        }

        private void Initialize()
        {
            // Initialize leaves CustomRecords, DashboardBlocks, UnitDescriptor and PrimaryUoSID
            // null, so callers must assign the lists before adding to them.
            Type = string.Empty;
            // Each order rank starts at Int32.MaxValue, so an unranked record compares above any
            // assigned rank.
            Order = Int32.MaxValue;
            SubTotalOrder = Int32.MaxValue;
            TotalOrder = Int32.MaxValue;
            SubsetOrder = Int32.MaxValue;
            // Decimals starts at 2 places and UOSCount at one unit of service.
            Decimals = 2;
            UOSCount = 1;
            Descriptor = string.Empty;
            UnitName = string.Empty;
            CostCenter = string.Empty;
            AVar = decimal.Zero;
            AActual = decimal.Zero;
            ATarget = decimal.Zero;
        }
    }
}
