/*
 * Builds a staffing trends report from a KPIStaffingTrends settings object by copying its fields
 * and cloning its trend columns. Chart data arrives through two AddRecords overloads, one for
 * plain series and one for UoS series. Each overload stores a dated list and a day-of-week list
 * under the same order key. The four dictionaries stay null until their overload first runs, so
 * the matching read-only properties return null when no records of that kind were added.
 */
namespace PelsaVik.Core.CommonTypes.Reports.KPI.Portal;

using System.Collections.Generic;

using PelsaVik.Core.CommonTypes.Common;
using PelsaVik.Reports.KPIPortal;

public sealed class StaffingTrendsReportData : KPIStaffingTrends
{
    private Dictionary<int, List<StaffingChartRecord>> _chartRecords;

    private Dictionary<int, List<StaffingChartDoWRecord>> _chartDoWRecords;

    private Dictionary<int, List<StaffingChartUoSRecord>> _chartUoSRecords;

    private Dictionary<int, List<StaffingChartDoWUoSRecord>> _doWChartUoSRecords;

    public StaffingTrendsReportData(KPIStaffingTrends settings)
    {
        if (settings != null)
        {
            ID = settings.ID;
            Period = settings.Period;
            // SessionSelType is seeded from DefaultSelType, so the report starts in the default
            // selection mode.
            SessionSelType = settings.DefaultSelType;
            DefaultSelType = settings.DefaultSelType;
            SelectedUnitIDs = settings.SelectedUnitIDs;
            AdditionalSecurity = settings.AdditionalSecurity;
            IsExcludeUnitsWithoutRosters = settings.IsExcludeUnitsWithoutRosters;
            IsAutoSelectUnits = settings.IsAutoSelectUnits;
            StartMinus = settings.StartMinus;
            FilterList = settings.FilterList;
            FilterSelect = settings.FilterSelect;
            FilterType = settings.FilterType;
            BeginDate = settings.BeginDate;
            EndDate = settings.EndDate;
            Code = settings.Code;
            Descriptor = settings.Descriptor;
            CloneColumns(settings.TrendColumns);
        }
    }

    /// <summary>
    /// Overrides the base Period with a plain auto-property, so the value copied in the constructor
    /// is held here.
    /// </summary>
    public override DateRange Period { get; set; }

    /// <summary>
    ///   Gets or sets RanUnitIDs.
    /// </summary>
    public List<int> RanUnitIDs { get; set; }

    public void AddRecords(int order, List<StaffingChartRecord> records, List<StaffingChartDoWRecord> dowRecords)
    {
        // If either list is null, nothing is stored, not even the non-null one.
        if (records != null && dowRecords != null)
        {
            if (_chartRecords == null)
            {
                // Capacity 1 fits a first key; the dictionary grows as more orders are added.
                _chartRecords = new Dictionary<int, List<StaffingChartRecord>>(1);
            }

            // Dictionary.Add throws ArgumentException on a repeated order key; in that case the
            // day-of-week list from the same call is not stored.
            _chartRecords.Add(order, records);

            if (_chartDoWRecords == null)
            {
                _chartDoWRecords = new Dictionary<int, List<StaffingChartDoWRecord>>(1);
            }

            _chartDoWRecords.Add(order, dowRecords);
        }
    }

    public Dictionary<int, List<StaffingChartRecord>> ChartRecords => _chartRecords;

    public Dictionary<int, List<StaffingChartDoWRecord>> DoWChartRecords => _chartDoWRecords;

    public void AddRecords(int order, List<StaffingChartUoSRecord> records, List<StaffingChartDoWUoSRecord> dowRecords)
    {
        if (records != null && dowRecords != null)
        {
            if (_chartUoSRecords == null)
            {
                _chartUoSRecords = new Dictionary<int, List<StaffingChartUoSRecord>>(1);
            }

            // Same rule as the plain overload: a repeated order throws here, before the
            // day-of-week UoS list is added.
            _chartUoSRecords.Add(order, records);

            if (_doWChartUoSRecords == null)
            {
                _doWChartUoSRecords = new Dictionary<int, List<StaffingChartDoWUoSRecord>>(1);
            }

            _doWChartUoSRecords.Add(order, dowRecords);
        }
    }

    public Dictionary<int, List<StaffingChartUoSRecord>> ChartUoSRecords => _chartUoSRecords;

    public Dictionary<int, List<StaffingChartDoWUoSRecord>> DoWChartUoSRecords => _doWChartUoSRecords;

    /// <summary>
    /// Trend is fixed at TrendValue.Day regardless of the settings.
    /// </summary>
    public override TrendValue Trend => TrendValue.Day;
}
