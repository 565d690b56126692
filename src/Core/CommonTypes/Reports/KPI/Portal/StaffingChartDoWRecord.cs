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

    public DayOfWeek DoW { get; }
}
