/*
 * Sealed holder of report options: a date range, facility text, a weekday flag and three text
 * fields.
 */
using System;

namespace PelsaVik.ProActLite.ReportService.AuxiliaryTypes
{
  /// <summary>
  /// Violation
  /// </summary>
  public sealed class ViolationAuxiliary : AuxiliaryBase
  {
    /// <summary>
    /// Strings start empty rather than null, and both dates start at DateTime.MinValue.
    /// </summary>
    public ViolationAuxiliary()
    {
      From = DateTime.MinValue;
      To = DateTime.MinValue;
      Facility = string.Empty;
      IsShowWeekday = false;
      PayCycleUds = string.Empty;
      PositionUds = string.Empty;
      EmployeeUds = string.Empty;
    }

    public DateTime From { get; set; }
    public DateTime To { get; set; }
    public string Facility { get; set; }
    public bool IsShowWeekday { get; set; }
    public string PayCycleUds { get; set; }
    public string PositionUds { get; set; }
    public string EmployeeUds { get; set; }
  }
}
