/*
 * Pairs a column number with an as-of-date indicator state; Clone returns a shallow memberwise
 * copy.
 */
namespace PelsaVik.Core.CommonTypes.Reports.KPI.Portal;

public sealed class ComplianceIndicatorRecord
{
    public int ColumnNo { get; set; }

    public AsOfDateState Indicator { get; set; }

    public ComplianceIndicatorRecord Clone() => this.MemberwiseClone() as ComplianceIndicatorRecord;
}
