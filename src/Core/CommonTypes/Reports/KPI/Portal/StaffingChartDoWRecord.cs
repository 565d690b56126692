namespace PelsaVik.Core.CommonTypes.Reports.KPI.Portal;
using System;

/// <summary>
/// Staffing chart point keyed by day of week rather than by calendar date.
/// </summary>
public class StaffingChartDoWRecord : StaffingChartRecord
{
    /// <summary>
    /// A fixed date used as a day-of-week anchor.
    /// </summary>
    private static readonly DateTime _firstDoW = new DateTime(2019, 5, 5);

    /// <summary>
    /// The point is dated on that day of week in the anchor week.
    /// </summary>
    public StaffingChartDoWRecord(int legendID, string legendLabel, DayOfWeek doW, decimal value, decimal target, decimal ratio, int order) : base(legendID, legendLabel, _firstDoW.AddDays((int)doW), value, target, ratio, order) => DoW = doW;

    public DayOfWeek DoW { get; }
}
