/*
 * Holds the options for a report on top of AuxiliaryBase. They include a period, a date range with
 * a total date, sort and count values, two boolean switches, a set of string fields and a graph
 * flag.
 */
using System;

namespace PelsaVik.ProActLite.ReportService.AuxiliaryTypes
{
  /// <summary>
  /// Preliminary CDB Report Auxiliary
  /// </summary>
  public class SDB4Auxiliary : AuxiliaryBase
  {
    /// <summary>
    /// Period, StaffHave and CmSort are plain ints with no range checks here, so any value a caller
    /// assigns is kept as given.
    /// </summary>
    public int Period { get; set; }
    public DateTime DateFrom { get; set; }
    public DateTime DateTo { get; set; }
    public DateTime DateTotal { get; set; }
    public int StaffHave { get; set; }
    public int CmSort { get; set; }
    /// <summary>
    /// EmployeeID and Address are booleans, separate from the string fields such as EmployeeIDName
    /// and AddressOne.
    /// </summary>
    public bool EmployeeID { get; set; }
    public bool Address { get; set; }
    public string PositionField { get; set; }
    public string UnitField { get; set; }
    public string Facility { get; set; }
    public string EmployeeIDName { get; set; }
    public string LastName { get; set; }
    public string FirstName { get; set; }
    public string DueDataType { get; set; }
    public string Hfte { get; set; }
    public string DueDateSubtype { get; set; }
    public string DueDateDetail { get; set; }
    public string OnAsof { get; set; }
    public string DueExpires { get; set; }
    public string AddressOne { get; set; }
    public string AddressTwo { get; set; }
    public string Town { get; set; }
    public string State { get; set; }
    public string PostCode { get; set; }
    public bool IsShowGraph { get; set; }

    /// <summary>
    /// Sets the dates to DateTime.MinValue, the numbers to 0, the flags to false and most strings
    /// to empty, so reading an untouched instance gives empty text rather than null for those
    /// fields.
    /// </summary>
    public SDB4Auxiliary()
    {
      Period = 0;
      DateFrom = DateTime.MinValue;
      DateTo = DateTime.MinValue;
      DateTotal = DateTime.MinValue;
      StaffHave = 0;
      CmSort = 0;
      EmployeeID = false;
      Address = false;
      PositionField = string.Empty;
      UnitField = string.Empty;
      Facility = string.Empty;
      EmployeeIDName = string.Empty;
      LastName = string.Empty;
      FirstName = string.Empty;
      DueDataType = string.Empty;
      Hfte = string.Empty;
      DueDateDetail = string.Empty;
      OnAsof = string.Empty;
      DueExpires = string.Empty;
      AddressOne = string.Empty;
      AddressTwo = string.Empty;
      Town = string.Empty;
      State = string.Empty;
      PostCode = string.Empty;
      IsShowGraph = false;
    }


  }
}
