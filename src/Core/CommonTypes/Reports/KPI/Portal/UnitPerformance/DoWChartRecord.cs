/*
 * Serializable per-day chart point for a unit, holding a column number, date, hours, name, value
 * and percentage.
 */
namespace PelsaVik.Core.CommonTypes.Reports.KPI.Portal.UnitPerformance;
using System;

[Serializable]
public sealed class DoWChartRecord
{
    public int ColumnNo { get; set; }

    public DateTime Date { get; set; }

    /// <summary>
    /// Computed from Date, so a Sunday gives 0 and a Saturday gives 6.
    /// </summary>
    public int DayOfWeek => (int)this.Date.DayOfWeek;

    public decimal Hours { get; set; }

    public string Name { get; set; }

    public decimal PercentageValue { get; set; }

    public int UnitID { get; set; }

    public decimal Value { get; set; }
}
