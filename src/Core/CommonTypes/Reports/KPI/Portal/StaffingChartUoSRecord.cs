/*
 * Dated staffing chart point that adds a UoS figure to the base value, target, ratio and order
 * fields.
 */
namespace PelsaVik.Core.CommonTypes.Reports.KPI.Portal;

using System;

public sealed class StaffingChartUoSRecord : StaffingChartRecord
{
    public StaffingChartUoSRecord(int legendID, string legendLabel, DateTime date, decimal value, decimal uoS, decimal target, decimal ratio, int order) : base(legendID, legendLabel, date, value, target, ratio, order) => UoS = uoS;

    public decimal UoS { get; }
}
