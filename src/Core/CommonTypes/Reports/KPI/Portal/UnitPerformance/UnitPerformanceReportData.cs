/*
 * Builds a unit performance report from KPIUnitPerformance settings. It passes the settings'
 * database name to the base constructor, then copies the block, ordering, filter, FTE and
 * selection fields and clones each graph record. The instance then holds the grid records, row and
 * total expansion state, day-of-week chart data and the selected graph object used to render the
 * report. The expansion flags compare the count of distinct record IDs of given types with the
 * count of expanded IDs.
 */
namespace PelsaVik.Core.CommonTypes.Reports.KPI.Portal.UnitPerformance;

using System;
using System.Collections.Generic;
using System.Linq;

using PelsaVik.Core.CommonTypes.Common;
using PelsaVik.Core.CommonTypes.Extentions;
using PelsaVik.Reports.KPI;
using PelsaVik.Reports.KPIPortal;

/// <summary>
///   Unit Performance ReportData
/// </summary>
[Serializable]
public class UnitPerformanceReportData : KPIUnitPerformance
{
    public UnitPerformanceReportData(KPIUnitPerformance settings)
        : base(settings?.DatabaseName)
    {
        if (settings != null)
        {
            Period = settings.Period;
            // Set through base because this class hides Trend with a read-only property that
            // returns base.Trend.
            base.Trend = settings.Trend;
            Block1Color = settings.Block1Color;
            Block1Header = settings.Block1Header;
            Block1Value = settings.Block1Value;
            Block2CheckPercent1 = settings.Block2CheckPercent1;
            Block2CheckPercent2 = settings.Block2CheckPercent2;
            Block2CheckValue = settings.Block2CheckValue;
            Block2Color = settings.Block2Color;
            Block2Decimals = settings.Block2Decimals;
            Block2Header = settings.Block2Header;
            Block2Percent1 = settings.Block2Percent1;
            Block2Percent2 = settings.Block2Percent2;
            Block2UosMissingUseActual = settings.Block2UosMissingUseActual;
            BreakOutColumnSettings = settings.BreakOutColumnSettings;
            Code = settings.Code;
            Descriptor = settings.Descriptor;
            FteDayHours = settings.FteDayHours;
            FteHours = settings.FteHours;
            GraphColumnNo = settings.GraphColumnNo;
            // A null GraphRecords list stays null; otherwise each record is cloned shallowly into
            // a new list.
            GraphRecords = settings.GraphRecords?.Select(s => s.Clone()).ToList();
            GraphValue = settings.GraphValue;
            ID = settings.ID;
            IsBlock2Negative = settings.IsBlock2Negative;
            IsShowGraph = settings.IsShowGraph;
            KPIUnitOrdering = settings.KPIUnitOrdering;
            OrderingType = settings.OrderingType;
            ProductivityCustomColumnSettings = settings.ProductivityCustomColumnSettings;
            FilterList = settings.FilterList;
            FilterType = settings.FilterType;
            FilterSelect = settings.FilterSelect;
            UnitOrdering = settings.UnitOrdering;
            VarianceHoursUoS = settings.VarianceHoursUoS;
            VarianceUoS = settings.VarianceUoS;
            IsExcludeUnitsWithoutRosters = settings.IsExcludeUnitsWithoutRosters;
            IsAutoSelectUnits = settings.IsAutoSelectUnits;
            IsUseSQAreNotSA = settings.IsUseSQAreNotSA;
            IsUseSQCreatedSA = settings.IsUseSQCreatedSA;
            RightsStringID = settings.RightsStringID;
            SelectedUnitIDs = settings.SelectedUnitIDs;
            DefaultSelType = settings.DefaultSelType;
            // SessionSelType is seeded from DefaultSelType, so the report starts in the default
            // selection mode.
            SessionSelType = settings.DefaultSelType;
            StartMinus = settings.StartMinus;
        }
    }

    public List<int> UnitsIDs { get; }

    public int SelectedRowNum { get; set; }

    public DateRange Period { get; set; }

    // to render Grid
    public List<DashboardRecord> Records { get; set; }

    public List<DashboardRecord> GridDataSource { get; set; }

    /// <summary>
    /// True only when both lists are non-empty and the number of distinct GroupTrend or Subset
    /// record IDs equals the ExpandedRows count. For example, records with IDs 4, 4 and 7 and
    /// ExpandedRows [4, 7] give 2 == 2, so true. Only the counts are compared, not the IDs.
    /// </summary>
    public bool IsAllExpanded => !this.Records.IsNullOrEmpty() && !this.ExpandedRows.IsNullOrEmpty() && this.Records.Where(s => s.RecType is RecordType.GroupTrend or RecordType.Subset).Select(s => s.ID).Distinct().Count() == this.ExpandedRows.Count;

    /// <summary>
    /// Same rule for Total and SubTotal records against ExpandedTotals. For example, distinct total
    /// IDs {1, 2, 3} with ExpandedTotals of count 3 give true.
    /// </summary>
    public bool IsAllTotalsExpanded => !this.Records.IsNullOrEmpty() && !this.ExpandedTotals.IsNullOrEmpty() && this.Records.Where(s => s.RecType is RecordType.Total or RecordType.SubTotal).Select(s => s.ID).Distinct().Count() == this.ExpandedTotals.Count;

    //Dow Totals
    public List<DoWChartRecord> DoWChartRecords { get; set; }

    // graph
    public TrendValue Trend => base.Trend;

    /// <summary>
    /// Finds the graph record whose ID equals GraphObjectID; if GraphRecords is null or no ID
    /// matches, the default RecordType is returned.
    /// </summary>
    public RecordType GraphRecordType => GraphRecords?.FirstOrDefault(s => s.ID == GraphObjectID)?.RecType ?? default;

    public int GraphObjectID { get; set; }

    public List<int> ExpandedRows { get; set; }

    public List<int> ExpandedTotals { get; set; }

    /// <summary>
    /// Four distinct negative decimal constants from -1 down to -4.
    /// </summary>
    public const decimal cUosMissingVal = -1.00m;

    public const decimal cUosClosedVal = -2.00m;

    public const decimal cUosNotAssignedVal = -3.00m;

    public const decimal cEmptyVal = -4.00m;
}
