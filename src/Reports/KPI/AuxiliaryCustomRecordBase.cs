/*
 * Base settings for one custom KPI column: caption, tooltip, drill-down and graph switches,
 * percentage display, decimal places and the yellow and red stop-light thresholds, plus a shared
 * default colour in HTML hex form.
 */
using System;
using System.Drawing;

namespace PelsaVik.Reports.KPI
{
    [Serializable]
    public class AuxiliaryCustomRecordBase
    {
        public int PercentageColumn { get; set; }
        public string ColumnCaption { get; set; }
        public string ColumnTooltip { get; set; }
        public bool IsAllowDrillDown { get; set; }
        public decimal? ValueExceeds { get; set; }
        public bool IsShowPercentage { get; set; }
        public bool IsYellowStopLight { get; set; }
        public decimal YellowStopLightValue { get; set; }
        public bool IsRedStopLight { get; set; }
        public decimal RedStopLightValue { get; set; }
        public int DecimalValue { get; set; }
        public bool IsShowGraph { get; set; }
        private static Color _defaultColor = Color.Gray;

        public AuxiliaryCustomRecordBase()
        {
        }

        public static string DefaultColor
        {
            // Masking with 0x00FFFFFF drops the alpha byte, so Gray (ARGB FF808080) yields
            // "#808080".
            get { return "#" + (_defaultColor.ToArgb() & 0x00FFFFFF).ToString("X6"); }
        }
    }
}
