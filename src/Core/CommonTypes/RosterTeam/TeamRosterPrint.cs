namespace PelsaVik.Core.CommonTypes.RosterTeam {
  using System;
  using System.Collections.Generic;
  using Schedules;
  using CodeSetup;
  using ScheduleCreation;

  /// <summary>
  /// Print model for one roster team. State and CultureName are fixed at construction. The list
  /// properties start null and must be assigned before use.
  /// </summary>
  public sealed class TeamRosterPrint {
    /// <summary>
    ///  Cultural column
    /// </summary>
    public string CultureName { get; }

    public Schedule.ScheduleCodesEnum State { get; }

    public DateTime BeginPeriod { get; set; }

    public string Header3 { get; set; }

    public string Header4 { get; set; }

    public string Header5 { get; set; }

    /// <summary>
    /// Header dates
    /// </summary>
    public List<StaffTeamPrintRecord.StaffTeamDateRecord> DateRecords { get; set; }

    /// <summary>
    /// Data dates
    /// </summary>
    public List<StaffTeamPrintRecord.StaffTeamUniqueDateRecord> UniqueDateRecords { get; set; }


    /// <summary>
    /// Staff Data record to used to seitem the print range
    /// </summary>
    public List<StaffTeamPrintRecord> StaffRecords { get; set; }

    public List<DueDateTypeReportRecord> Reminders { get; set; }

    public bool IsBossRequestsShown { get; set; }

    public int BossRequestColor { get; set; }

    /// <summary>
    /// Only State and CultureName are set here. BeginPeriod stays DateTime.MinValue until it is
    /// assigned.
    /// </summary>
    public TeamRosterPrint(Schedule.ScheduleCodesEnum state, string cultureName) {
      State = state;
      CultureName = cultureName;
    }
  }
}
