/*
 * Base serializable chart point with column index, value, percentage and colour; the trend variant
 * adds a start date.
 */
namespace PelsaVik.Core.CommonTypes.Reports.KPI.Portal.UnitPerformance;

using System;
using System.Drawing;

[Serializable]
public abstract class BaseChartRecord
{
    public int ColumnIndex { get; set; }

    public decimal Value { get; set; }

    public decimal PercentageValue { get; set; }

    public Color Color { get; set; }
}

[Serializable]
public sealed class TrendChartRecord : BaseChartRecord
{
    public DateTime StartDate { get; set; }
}
