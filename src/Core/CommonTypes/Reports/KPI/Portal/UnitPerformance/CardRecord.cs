/*
 * Serializable display cell for a unit performance card, holding caption, background colour, value
 * and header text, and percentage text with tooltips.
 */
namespace PelsaVik.Core.CommonTypes.Reports.KPI.Portal.UnitPerformance;
using System;
using System.Drawing;
using System.Runtime.Serialization;

[Serializable]
[DataContract]
public sealed class CardRecord
{
    /// <summary>
    ///   Initializes a new instance of the <see cref="CardRecord" /> class.
    /// </summary>
    public CardRecord()
    {
        // ColumnIndex starts at int.MinValue, so a card with no column set has an index unlike any
        // real one such as 0. Strings start empty and BackColor starts as Color.Empty, so none of
        // them is null.
        ColumnIndex = int.MinValue;
        ColumnCaption = string.Empty;
        BackColor = Color.Empty;
        Value = string.Empty;
        HeaderValue = string.Empty;
        IsShowPercentage = false;
        PercentageValue = string.Empty;
        PercentageToolTip = string.Empty;
        ToolTip = string.Empty;
    }

    public Color BackColor { get; set; }

    public string ColumnCaption { get; set; }

    public int ColumnIndex { get; set; }

    /// <summary>
    ///   Gets or sets HeaderValue.
    /// </summary>
    public string HeaderValue { get; set; }

    public bool IsShowPercentage { get; set; }

    public string PercentageToolTip { get; set; }

    public string PercentageValue { get; set; }

    public string ToolTip { get; set; }

    public string Value { get; set; }
}
