/*
 * Builds the row data for an alternative printed team roster: the ordered roles, the schedule
 * codes actually used, and, per role, a grid of staff rows showing each staff member's schedule
 * codes for every day of the period. The call order matters. BeginPeriod and StaffList must be set
 * and FillRolesList run before FillMainList, because FillMainList reads RolesList and StaffList.
 * FillMainList processes roles in parallel; each role builds its own block of rows into a shared
 * concurrent bag, and the result is then sorted by role order and row ordering.
 */
using PelsaVik.Core.CommonTypes.Extentions;
using PelsaVik.Core.CommonTypes.Reports.Records;
using PelsaVik.Core.CommonTypes.Schedules;
using PelsaVik.Core.CommonTypes.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Collections.Concurrent;
using static PelsaVik.Core.CommonTypes.Schedules.Schedule;
using PelsaVik.Core.CommonTypes.CodeSetup;
using PelsaVik.Core.CommonTypes.Hierarchy;

namespace PelsaVik.Core.CommonTypes.RosterTeam
{
    public class TeamRosterAltViewPrint
    {
        #region Properties
        public string CultureName { get; }
        public Schedules.Schedule.ScheduleCodesEnum State { get; }
        public string Header1 { get; set; }
        public string Header2 { get; set; }
        public string Header3 { get; set; }
        /// <summary>
        /// Written only by FillMainList, and set to null rather than an empty list when episodes,
        /// roles or staff are missing.
        /// </summary>
        public List<RoleTeamRecord> MainList { get; private set; }
        /// <summary>
        /// Stays unset until FillRolesList runs, which FillMainList relies on.
        /// </summary>
        public List<RosterRoleRecord> RolesList { get; private set; }
        public List<RosterCodeRecord> RosterCodesList { get; private set; }
        public DateTime BeginPeriod { get; set; }
        public List<StaffTeamRecord> StaffList { get; set; }
        public List<DueDateTypeReportRecord> ReminderList { get; set; }
        public List<StatisticRecord> StatisticData { get; set; }
        public Common.KindOfStatistics StatisticType { get; set; }
        public string StatisticName { get; set; }
        #endregion

        public TeamRosterAltViewPrint(Schedules.Schedule.ScheduleCodesEnum state, string cultureName)
        {
            State = state;
            CultureName = cultureName;
        }

        #region Data processing
        public void FillMainList(List<WorkEpisode> workEpisodes, List<NoteCode> noteCodes = null)
        {
            // Stays null when any input is empty, so MainList becomes null in that case.
            ConcurrentBag<RoleTeamRecord> reportRecords = null;
            if (!workEpisodes.IsNullOrEmpty() && !RolesList.IsNullOrEmpty() && !StaffList.IsNullOrEmpty())
            {
                reportRecords = new ConcurrentBag<RoleTeamRecord>();
                // Each role writes only to its own local list before adding to the bag, so the
                // roles can run concurrently; bag order is lost, hence the sort below.
                Parallel.ForEach(RolesList, role =>
                {
                    FillAltViewReportDataForTeamRole(role, workEpisodes, reportRecords, noteCodes);
                });
            }
            MainList = reportRecords?.OrderBy(r => r.RosterRoleOrder).ThenBy(r => r.Ordering).ToList();
        }

        public void FillRosterCodesList(List<WorkEpisode> workEpisodes, List<ScheduleCode> scheduleCodes)
        {
            List<RosterCodeRecord> rosterCodesList = null;
            if (!workEpisodes.IsNullOrEmpty() && !scheduleCodes.IsNullOrEmpty())
            {
                // Keeps only schedule codes referenced by at least one work episode, in the order
                // they appear in scheduleCodes.
                rosterCodesList = scheduleCodes
                    .Where(s => workEpisodes.Exists(w => w.SCodeID == s.ID))
                    .Select(s => new RosterCodeRecord(s))
                    .ToList();
            }
            RosterCodesList = rosterCodesList ?? new List<RosterCodeRecord>(0);
        }

        public void FillRolesList(List<WorkEpisode> workEpisodes, IReadOnlyList<RosterRole> rosterRoles)
        {
            var rolesList = new List<RosterRoleRecord>(0);
            if (!workEpisodes.IsNullOrEmpty() && !rosterRoles.IsNullOrEmpty())
            {
                rolesList = rosterRoles
                    .OrderBy(r => r.Ordering)
                    .ThenBy(r => r.Code)
                    .Select(r => new RosterRoleRecord(r))
                    .ToList();
            }
            // Ordering is renumbered from zero after sorting. For example, roles with Ordering 5,
            // 5, 9 and Codes B, A, C become A=0, B=1, C=2.
            var ordering = 0;
            foreach (var item in rolesList)
            {
                item.Ordering = ordering++;
            }
            RolesList = rolesList;
        }

        private void FillAltViewReportDataForTeamRole(RosterRoleRecord role, List<WorkEpisode> workEpisodes, ConcurrentBag<RoleTeamRecord> reportRecords,
            List<NoteCode> noteCodes)
        {
            // Data initialization
            List<RoleTeamRecord> currentRoleList = new List<RoleTeamRecord>(0);
            List<WorkEpisode> weList = null;
            List<List<Tuple<int, int, List<WorkEpisode>>>> dwList = null;
            int maxStfCount = 0;
            bool toContinue = false;
            // The number of day columns; both the date range and the cell loops below use it.
            int days = Utils.Period.cPeriodLenght;
            // Preparing work episodes per date and staff member
            if (role != null && reportRecords != null)
            {
                weList = FilterWorkEpisodesByRole(role, workEpisodes);
                toContinue = !weList.IsNullOrEmpty();
            }
            if (toContinue)
            {
                // Produces one entry per date in date order. Each entry holds, for each staff
                // member working that date, a tuple of StaffID, that staff member's Ordering (0 if
                // not in StaffList) and their episodes sorted by schedule code ordering then code.
                // The staff tuples are sorted by staff ordering. GroupJoin gives an empty list for
                // dates without episodes.
                dwList = new DateRange(BeginPeriod, days).DatesList
                    .GroupJoin(weList, date => date, episode => episode.RostDate,
                    (d, e) => new
                    {
                        RostDate = d,
                        StfEpisodes = e
                            .GroupBy(s => s.StaffID)
                            .Select(s => new Tuple<int, int, List<WorkEpisode>>(s.Key, StaffList.Find(str => str.ID == s.Key)?.Ordering ?? 0,
                                s.OrderBy(w => w.SCode?.Ordering).ThenBy(w => w.Code).ToList()))
                            .OrderBy(s => s.Item2)
                            .ToList()
                    })
                    .OrderBy(x => x.RostDate)
                    .Select(x => x.StfEpisodes)
                    .ToList();
                // Setting the number of staff member rows
                maxStfCount = dwList.Max(w => w?.Count ?? 0);
                // A staff slot is a position within a day's list, not a fixed person. The same
                // slot index can therefore hold different staff on different days, and the slot
                // count is the busiest day's staff count.
                toContinue = maxStfCount > 0;
            }
            #region Adding work episodes
            if (toContinue)
            {
                RoleTeamRecord record = null;
                int maxDayCount = 0, rowNumber = 0;
                // Each slot yields one STAFF header row followed by one ROSTERCODE row per episode
                // depth. For example, if slot 0 has 2 episodes on day 1 and 1 on day 3, it gets a
                // header plus 2 code rows, and day 3's cell in the second code row stays unset.
                for (var stfIndex = 0; stfIndex < maxStfCount; stfIndex++)
                {
                    // The largest number of episodes this slot holds on any single day, which
                    // decides how many code rows it needs.
                    maxDayCount = dwList.Max(dw => stfIndex < dw.Count ? dw[stfIndex]?.Item3?.Count ?? 0 : 0);
                    if (maxDayCount > 0)
                    {
                        // Add empty row for staff member
                        record = new RoleTeamRecord(role);
                        record.RecordType = RoleTeamRecord.ReportRecordType.STAFF;
                        record.StaffIndex = stfIndex;
                        for (int i = 0; i < days; i++)
                        {
                            // Days where this slot has no staff member leave their cell unset, so
                            // the header row shows gaps.
                            if (i < dwList.Count && stfIndex < (dwList[i]?.Count ?? 0))
                            {
                                record[i] = new RoleTeamRecord.RoleTeamColumn { StaffID = dwList[i][stfIndex].Item1 };
                            }
                        }
                        // rowNumber keeps counting across slots, so Ordering is unique within the
                        // role. This matters for the ThenBy in FillMainList.
                        record.Ordering = rowNumber++;
                        currentRoleList.Add(record);
                        // Setting the number of staff member rows by the range
                        for (int row = 0; row < maxDayCount; row++)
                        {
                            record = new RoleTeamRecord(role);
                            record.RecordType = RoleTeamRecord.ReportRecordType.ROSTERCODE;
                            record.StaffIndex = stfIndex;
                            for (int i = 0; i < days; i++)
                            {
                                if (i < dwList.Count && stfIndex < (dwList[i]?.Count ?? 0) && row < (dwList[i][stfIndex]?.Item3?.Count ?? 0))
                                {
                                    record[i] = new RoleTeamRecord.RoleTeamColumn
                                    {
                                        StaffID = dwList[i][stfIndex].Item1,
                                        RowNumber = dwList[i][stfIndex].Item3[row].RowNumber,
                                        SchCodeId = dwList[i][stfIndex].Item3[row].SCodeID,
                                        NoteColor = GetNoteColor(dwList[i][stfIndex].Item3[row], noteCodes)
                                    };
                                }
                            }
                            record.Ordering = rowNumber++;
                            currentRoleList.Add(record);
                        }
                    }
                }
            }
            // Adding an empty row when no work episodes available
            else if (role != null && reportRecords != null)
            {
                RoleTeamRecord record = new RoleTeamRecord(role);
                record.RecordType = RoleTeamRecord.ReportRecordType.STAFF;
                record.StaffIndex = 0;
                record.Ordering = 0;
                currentRoleList.Add(record);
                record = new RoleTeamRecord(role);
                record.RecordType = RoleTeamRecord.ReportRecordType.ROSTERCODE;
                record.StaffIndex = 0;
                record.Ordering = 1;
                currentRoleList.Add(record);
            }
            if (currentRoleList.Count > 0)
            {
                reportRecords?.AddRange(currentRoleList);
            }
            #endregion
        }

        private List<WorkEpisode> FilterWorkEpisodesByRole(RosterRoleRecord role, List<WorkEpisode> workEpisodes)
        {
            List<WorkEpisode> workEpisodesFiltered;
            // The none role collects episodes without a roster role whose WorkPaid is one of the
            // four listed codes.
            if (role.ID == RosterRole.cNoneRoleID)
            {
                workEpisodesFiltered = workEpisodes.FindAll(w => w.RosterRoleID == null && (w.WorkPaid == "WP" || w.WorkPaid == "OP" || w.WorkPaid == "IP" || w.WorkPaid == "OI"));
            }
            else if (role.ID == RosterRole.cOffWorkRoleID)
            {
                // The off-work role takes unassigned episodes with the two listed WorkPaid codes.
                // It also adds a synthetic SchDay episode for every staff/date pair that has no
                // episode at all, so blank days appear under this role. Finding those pairs scans
                // all episodes for each staff/date combination.
                workEpisodesFiltered = workEpisodes.FindAll(w => w.RosterRoleID == null && (w.WorkPaid == "NP" || w.WorkPaid == "NN"));
                var emptyWorkEpisodes = StaffList
                    .SelectMany(staff => new DateRange(BeginPeriod, Utils.Period.cPeriodLenght).DatesList, (staff, date) => new { staff, date })
                    .Where(sd => !workEpisodes.Any(we => we.RostDate == sd.date && we.StaffID == sd.staff.ID))
                    .Select(sd => new WorkEpisode(WorkEpisode.EpisodeTypeEnum.SchDay, sd.staff.ID, 0, sd.date, null, null))
                    .ToList();
                if (emptyWorkEpisodes.Count > 0)
                {
                    workEpisodesFiltered.AddRange(emptyWorkEpisodes);
                }
            }
            else
            {
                // Any other role matches episodes by exact RosterRoleID.
                workEpisodesFiltered = workEpisodes.FindAll(w => w.RosterRoleID == role.ID);
            }
            return workEpisodesFiltered;
        }

        private static int? GetNoteColor(WorkEpisode workEpisode, List<NoteCode> noteCodes)
        {
            int? noteColor = null;
            if (workEpisode != null && !workEpisode.Notes.IsNullOrEmpty() && !noteCodes.IsNullOrEmpty())
            {
                // Takes the non-deleted note with the lowest Order whose type appears in
                // noteCodes. If no such note exists, the type falls back to 0, which only yields a
                // color if some note code has that ID.
                int noteTypeID = workEpisode.Notes.NotDeleted()
                    .Where(s => noteCodes.Select(c => c.ID).Contains(s.NoteTypeID))
                    .OrderBy(s => s.Order)
                    .FirstOrDefault()?.NoteTypeID ?? 0;

                // The color is null when no matching code is found or the code has no color,
                // leaving the cell without a note color.
                noteColor = noteCodes?.Find(s => s.ID == noteTypeID)?.Color;
            }
            return noteColor;
        }

        #endregion
    }
}
