/*
 * Holds the options for a report as plain settable properties on top of AuxiliaryBase.
 */
using System;

namespace PelsaVik.ProActLite.ReportService.AuxiliaryTypes
{
  /// <summary>
  /// CDB Report Auxiliary
  /// </summary>
  public class SDB5Auxiliary : AuxiliaryBase
  {
    public int SelectedDateType { get; set; }
    public bool IsShowTotals { get; set; }
    public DateTime DateFrom { get; set; }
    public DateTime DateTo { get; set; }
    public bool IsSeparateOnPage { get; set; }
    public string Facility { get; set; }
    public string ReportOptionsDetails { get; set; }
    public string NoteHeader { get; set; }
    public string StartHeader { get; set; }
    public string EndHeader { get; set; }
    public string OutcomeHeader { get; set; }
    public string HoursHeader { get; set; }

    /// <summary>
    /// Assigns nothing, so the strings start null, both dates at DateTime.MinValue,
    /// SelectedDateType at 0 and the flags at false.
    /// </summary>
    public SDB5Auxiliary()
    {
    }

  }
}
