/*
 * Chart point for one legend series on one date, holding value, target, ratio and order; only
 * LegendColor and PercentageValue can be set after construction.
 */
namespace PelsaVik.Core.CommonTypes.Reports.KPI.Portal;
using System;

public class StaffingChartRecord
{
    public StaffingChartRecord(int legendID, string legendLabel, DateTime date, decimal value, decimal target, decimal ratio, int order)
    {
        LegendID = legendID;
        LegendLabel = legendLabel;
        Date = date;
        Value = value;
        Target = target;
        Ratio = ratio;
        // The order argument is stored as Sborder.
        Sborder = order;
    }

    public int LegendID { get; }

    public string LegendColor { get; set; }

    public string LegendLabel { get; }

    public DateTime Date { get; }

    public decimal Value { get; }

    public decimal Ratio { get; }

    public decimal Target { get; }

    public decimal PercentageValue { get; set; }

    public int Sborder { get; }
}
