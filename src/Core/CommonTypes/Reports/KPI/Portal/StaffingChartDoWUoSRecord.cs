/*
 * Extends a day-of-week staffing chart point with a UoS figure; the base class dates the point
 * from the day of week.
 */
namespace PelsaVik.Core.CommonTypes.Reports.KPI.Portal;
using System;

public sealed class StaffingChartDoWUoSRecord : StaffingChartDoWRecord

{
    public StaffingChartDoWUoSRecord(int legendID, string legendLabel, DayOfWeek doW, decimal value, decimal uoS, decimal target, decimal ratio, int order) : base(legendID, legendLabel, doW, value, target, ratio, order) => UoS = uoS;

    public decimal UoS { get; }
}
