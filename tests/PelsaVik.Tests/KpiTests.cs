/*
 * Checks KPI portal setups, their report-data snapshots, dashboard and team-roster print rows and
 * report-service print options by building objects in place and asserting on what they expose.
 * Setups such as KPICompliance, KPIStaffingTrends and KPIAttendancePattern are filled through
 * their AddColumn, ChangeColumn and unit methods. They are then copied, either by Clone<T>(true)
 * or by a report-data constructor, and the facts assert that the copies hold new column instances
 * with the same values. The team-roster fact calls FillRolesList and FillRosterCodesList before
 * FillMainList, and the rows it asserts carry the role and code IDs those lists hold. The only
 * shared state is the static Monday anchor and the login-colour helper.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using PelsaVik.Core.CommonTypes.CodeSetup;
using PelsaVik.Core.CommonTypes.Common;
using PelsaVik.Core.CommonTypes.Hierarchy;
using PelsaVik.Core.CommonTypes.Reports;
using PelsaVik.Core.CommonTypes.Reports.KPI.Portal;
using PelsaVik.Core.CommonTypes.Reports.KPI.Portal.UnitPerformance;
using PelsaVik.Core.CommonTypes.Reports.Records;
using PelsaVik.Core.CommonTypes.RosterTeam;
using PelsaVik.Core.CommonTypes.Schedules;
using PelsaVik.Core.CommonTypes.Staffs;
using PelsaVik.Core.ReportConstants;
using PelsaVik.ProActLite.ReportService.AuxiliaryTypes;
using PelsaVik.Reports.KPI;
using PelsaVik.Reports.KPIPortal;
using Xunit;
using static PelsaVik.Core.CommonTypes.Base.PolyObject;
using static PelsaVik.Core.CommonTypes.Schedules.Schedule;

namespace PelsaVik.Tests
{
    /// <summary>
    /// Jobs E1-E20: KPI portal, dashboards, report service, roster-team print.
    /// </summary>
    public class KpiTests
    {
        /// <summary>
        /// Fixed Monday anchor. Dates in these facts are offsets from it built with AddDays, so day
        /// positions in roster columns and periods stay predictable.
        /// </summary>
        private static readonly DateTime Monday = new DateTime(2026, 3, 2);

        [Fact]
        public void E1_ReportParameterKeysAndValues()
        {
            // cBLOCK3_VALUE and cBLOCK3_HEADER are format strings whose block number is the
            // placeholder. Formatting the first with Block5, value 5, yields BLOCK5_VALUE, so the
            // 3 in the constant name does not fix the block.
            Assert.Equal("BLOCK5_VALUE", string.Format(ReportParameterKeys.cBLOCK3_VALUE, (int)BlockNumber.Block5));
            Assert.Equal("BLOCK3_HEADER", string.Format(ReportParameterKeys.cBLOCK3_HEADER, (int)BlockNumber.Block3));
            Assert.Equal(6, (int)BlockNumber.Block6);
            Assert.Equal(ReportParameterKeys.ALLUNITS, ReportParameterKeys.cALLUNITS);
            // The user-defined sort order is one string holding two tokens joined by cDelemiter.
            // Splitting it gives the GROUP value followed by CUSTOMORD.
            Assert.Equal(new[] { ReportParameterValues.GROUP, "CUSTOMORD" }, ReportParameterKeys.cSortOrderGroupsUserDefined.Split(ReportsCommon.cDelemiter));
            Assert.Equal(".T.", ReportParameterValues.TRUE);
            Assert.Equal("Staffing Reporting Service", string.Format(ReportsCommon.cReportInfoTitleFormat, "Staffing"));
        }

        [Fact]
        public void E2_ReportServicePrintOptions()
        {
            var timesheet = new TimesheetAuxiliary();
            // A fresh TimesheetAuxiliary starts with Culture at int.MinValue, Orientation 1, an
            // empty report name and DateTime.MinValue as its begin date.
            Assert.Equal((int.MinValue, 1, string.Empty, DateTime.MinValue), (timesheet.Culture, timesheet.Orientation, timesheet.Rptname, timesheet.BeginDate));
            Assert.False(timesheet.IsColorRunningTotal);
            // IsColorRunningTotal stays false with only a running-total threshold of 40, and still
            // false with a whitespace colour. It turns true once a non-blank colour string is set
            // as well.
            timesheet.RunningTotalSumExceed = 40;
            Assert.False(timesheet.IsColorRunningTotal);
            timesheet.HighlightExceedColor = " ";
            Assert.False(timesheet.IsColorRunningTotal);
            timesheet.HighlightExceedColor = "#FFFF00";
            Assert.True(timesheet.IsColorRunningTotal);
            // Default layouts differ by type: 1 for requests, 0 for code lists.
            Assert.Equal(1, new RequestAuxiliary().Layout);
            Assert.Equal(0, new CodeListAuxiliary().Layout);
            Assert.Equal(string.Empty, new ViolationAuxiliary().Facility);
            Assert.Equal(string.Empty, new AssignmentSheetAuxiliary().Header6);
        }

        [Fact]
        public void E3_DashboardRowIdentity()
        {
            // The unit list holds 3 twice and is out of order. The row's ID matches a
            // DashboardUniqueIDObject of the same record type built from {1, 3}, and StringUnitIDs
            // reads 1,3. Identity therefore uses the sorted, de-duplicated units, while changing
            // only the record type to Total gives a different ID.
            var row = new DashboardRecordBase(RecordType.Subset, new List<int> { 3, 1, 3 });
            Assert.Equal(row.ID, new DashboardUniqueIDObject(RecordType.Subset, new List<int> { 1, 3 }).ID);
            Assert.NotEqual(row.ID, new DashboardUniqueIDObject(RecordType.Total, new List<int> { 1, 3 }).ID);
            Assert.True(row.ID >= 0);
            Assert.Equal("1,3", row.StringUnitIDs);
            // A null unit list gives an empty StringUnitIDs, with no exception.
            Assert.Equal(string.Empty, new DashboardRecordBase(RecordType.Total, null).StringUnitIDs);
            Assert.Equal(DashboardCustomRecord.SelectedUOSValue.Value, row.UOS);
        }

        [Fact]
        public void E5_BreakoutColumnColours()
        {
            // Colours are kept as #RRGGBB strings. Color(255, 128, 0) becomes #FF8000, and a fully
            // transparent black still becomes #000000, so alpha is dropped. A Contracts round trip
            // keeps the string.
            Assert.Equal("#808080", AuxiliaryCustomRecordBase.DefaultColor);
            Assert.Equal("#FF8000", new ColumnSetting(Color.FromArgb(255, 128, 0)).ColumnColor);
            Assert.Equal("#000000", new ColumnSetting(Color.FromArgb(0, 0, 0, 0)).ColumnColor);
            Assert.Equal("#FF8000", Contracts.RoundTrip(new ColumnSetting(Color.FromArgb(255, 128, 0))).ColumnColor);
        }

        [Fact]
        public void E6_DetailedHoursDeDuplication()
        {
            // Two records share WorkEpisodeID 1, with notes a and b. Distinct, with the record
            // itself as the comparer, keeps the first of them and the record with ID 2, whose
            // unset Note reads as an empty string. The comparer reports two nulls as unequal and
            // hashes null to 0.
            var records = new[] { new DetailedHoursRecord { WorkEpisodeID = 1, Note = "a" }, new DetailedHoursRecord { WorkEpisodeID = 1, Note = "b" }, new DetailedHoursRecord { WorkEpisodeID = 2 } };
            var distinct = records.Distinct(new DetailedHoursRecord()).ToList();
            Assert.Equal(new[] { "a", string.Empty }, distinct.Select(r => r.Note));
            Assert.False(new DetailedHoursRecord().Equals(null, null));
            Assert.Equal(0, new DetailedHoursRecord().GetHashCode(null));
        }

        [Fact]
        public void E7_ReportingPeriod()
        {
            // Explicit start and end dates take precedence over the StartMinus and EndMinus
            // offsets.
            var fixedPeriod = new KPICompliance { StartDate = Monday, EndDate = Monday.AddDays(6), StartMinus = 3, EndMinus = 1 }.Period;
            Assert.Equal((Monday, Monday.AddDays(6)), (fixedPeriod.StartDate.Value, fixedPeriod.EndDate.Value));
            // With no fixed dates the offsets count back from today. StartMinus 3 moves the start
            // three months back, and EndMinus 1 moves the end one day back.
            var relative = new KPICompliance { StartMinus = 3, EndMinus = 1 }.Period;
            Assert.Equal((DateTime.Today.AddMonths(-3), DateTime.Today.AddDays(-1)), (relative.StartDate.Value, relative.EndDate.Value));
            // With neither dates nor offsets, the period runs from today to today.
            var today = new KPICompliance().Period;
            Assert.Equal((DateTime.Today, DateTime.Today), (today.StartDate.Value, today.EndDate.Value));
            // Here the start lies five days ahead while EndMinus 0 points the end at today, before
            // the start. After an empty DateRange is assigned, Period reads back with its end
            // equal to that start, five days ahead, so the range is not inverted.
            var inverted = new KPICompliance { StartDate = DateTime.Today.AddDays(5), EndMinus = 0 };
            inverted.Period = new DateRange();
            Assert.Equal(DateTime.Today.AddDays(5), inverted.Period.EndDate);
        }

        [Fact]
        public void E8_UnitSearchMode()
        {
            var setup = new KPICompliance();
            // Both selection types start as UnitCode. A session type of NotSet reads back as the
            // default type (CostCenter here), a default of NotSet reads back as UnitCode, and an
            // explicit session type is kept as set.
            Assert.Equal(FindByUnitType.UnitCode, setup.DefaultSelType);
            Assert.Equal(FindByUnitType.UnitCode, setup.SessionSelType);
            setup.DefaultSelType = FindByUnitType.CostCenter;
            setup.SessionSelType = FindByUnitType.NotSet;
            Assert.Equal(FindByUnitType.CostCenter, setup.SessionSelType);
            setup.DefaultSelType = FindByUnitType.NotSet;
            Assert.Equal(FindByUnitType.UnitCode, setup.DefaultSelType);
            setup.SessionSelType = FindByUnitType.UnitDescription;
            Assert.Equal(FindByUnitType.UnitDescription, setup.SessionSelType);
        }

        [Fact]
        public void E9_UnitsOfARun()
        {
            var setup = new KPIStaffingTrends();
            var units = new List<int> { 4 };
            // SetUnitIDs keeps the caller's list itself, so adding 5 to that list afterwards shows
            // up in UnitIDs.
            setup.SetUnitIDs(units);
            units.Add(5);
            Assert.Equal(new[] { 4, 5 }, setup.UnitIDs);
            // AddMoreUnits merges every call into one set. {7, 8, 7} followed by {8, 9} leaves 7,
            // 8, 9 in order of first appearance, and a null list adds nothing.
            setup.AddMoreUnits(new List<int> { 7, 8, 7 });
            setup.AddMoreUnits(new List<int> { 8, 9 });
            setup.AddMoreUnits(null);
            Assert.Equal(new[] { 7, 8, 9 }, setup.UnitsMoreAdded);
        }

        [Fact]
        public void E11_AttendanceAndComplianceColumns()
        {
            var attendance = new KPIAttendancePattern();
            // Attendance columns are keyed by ColumnNo. Adding ColumnNo 1 a second time replaces
            // the first entry, which then sits after column 2, so the list reads 2, 1 with the
            // label new. Column numbers 21 and 0 and a null column are not added. A new column's
            // Color defaults to the login colour the helper reads.
            attendance.AddColumn(new KPIAttendancePatternColumn { ColumnNo = 1, Label1 = "old" });
            attendance.AddColumn(new KPIAttendancePatternColumn { ColumnNo = 2 });
            attendance.AddColumn(new KPIAttendancePatternColumn { ColumnNo = 1, Label1 = "new" });
            attendance.AddColumn(new KPIAttendancePatternColumn { ColumnNo = 21 });
            attendance.AddColumn(new KPIAttendancePatternColumn { ColumnNo = 0 });
            attendance.AddColumn(null);
            Assert.Equal(new[] { 2, 1 }, attendance.Columns.Select(c => c.ColumnNo));
            Assert.Equal("new", attendance.Columns[1].Label1);
            Assert.Equal(ContextPropertyColor(), attendance.Columns[0].Color);
            attendance.RemoveColumn(2);
            Assert.Single(attendance.Columns);

            // Compliance columns follow a like rule on ColumnNumber. A second 40 replaces the
            // first, and its Row1 becomes x; a column with an unset number is not added, and the
            // list reads 3, 40. RemoveColumn with a number that is not present, 99, leaves the
            // list unchanged.
            var compliance = new KPICompliance();
            compliance.AddColumn(new KPIComplianceColumn { ColumnNumber = 40 });
            compliance.AddColumn(new KPIComplianceColumn { ColumnNumber = 3 });
            compliance.AddColumn(new KPIComplianceColumn { ColumnNumber = 40, Row1 = "x" });
            compliance.AddColumn(new KPIComplianceColumn());
            Assert.Equal(new[] { 3, 40 }, compliance.Columns.Select(c => c.ColumnNumber));
            compliance.RemoveColumn(3);
            compliance.RemoveColumn(99);
            Assert.Equal("x", Assert.Single(compliance.Columns).Row1);
        }

        /// <summary>
        /// Reads the login colour table at the index that the default attendance column colour is
        /// expected to match.
        /// </summary>
        private static int ContextPropertyColor() => Core.CommonTypes.DatabaseContextConfig.ContextProperty.GetLoginColors()[16];

        [Fact]
        public void E12_StaffingTrendColumns()
        {
            var trends = new KPIStaffingTrends();
            // AddColumn returns the ordering given to the new column, counting from 0. A null
            // column adds nothing and returns 0. Adding marks the setup Modified and each new
            // column Added.
            Assert.Equal(0, trends.AddColumn(new KPIStaffingTrendColumnFTE()));
            Assert.Equal(1, trends.AddColumn(new KPIStaffingTrendColumnShift()));
            Assert.Equal(2, trends.AddColumn(new KPIStaffingTrendColumnSkillMix()));
            Assert.Equal(0, trends.AddColumn(null));
            Assert.True(trends.State.HasFlag(ObjectState.Modified));
            Assert.All(trends.TrendColumns, c => Assert.Equal(ObjectState.Added, c.State));

            // The replacement takes the changed column's place, so a later add keeps the order.
            trends.ChangeColumn(1, KPIStaffingTrendColumnType.HoursUoS);
            Assert.Equal(3, trends.AddColumn(new KPIStaffingTrendColumnEmploymentStatus()));
            // Changing column 1 to HoursUoS keeps its slot, so the types read FTEs, HoursUoS,
            // SkillMix, EmploymentStatus with orderings 0 to 3.
            Assert.Equal(new[] { KPIStaffingTrendColumnType.FTEs, KPIStaffingTrendColumnType.HoursUoS, KPIStaffingTrendColumnType.SkillMix, KPIStaffingTrendColumnType.EmploymentStatus }, trends.TrendColumns.Select(c => c.ColumnType).ToArray());
            Assert.Equal(new[] { 0, 1, 2, 3 }, trends.TrendColumns.Select(c => c.Ordering));
            // ChangeColumn is given an out-of-range position, 7, and then a NotSet type; after
            // both calls, three columns remain.
            trends.ChangeColumn(7, KPIStaffingTrendColumnType.Shift);
            trends.ChangeColumn(0, KPIStaffingTrendColumnType.NotSet);
            Assert.Equal(3, trends.TrendColumns.Count);

            // Deleting position 2 succeeds once. The remaining columns are renumbered 0 and 1, so
            // a second delete at 2 finds nothing and returns false, as does a delete on an empty
            // setup.
            Assert.True(trends.DeleteColumn(2));
            Assert.False(trends.DeleteColumn(2));
            Assert.Equal(new[] { 0, 1 }, trends.TrendColumns.Select(c => c.Ordering));
            Assert.False(new KPIStaffingTrends().DeleteColumn(0));

            // A column marked Deleted stays in TrendColumns, so adding another column afterwards
            // gives a count of 2.
            var allDeleted = new KPIStaffingTrends();
            allDeleted.AddColumn(new KPIStaffingTrendColumnFTE());
            allDeleted.TrendColumns.First().State = ObjectState.Deleted;
            allDeleted.AddColumn(new KPIStaffingTrendColumnShift());
            Assert.Equal(2, allDeleted.TrendColumns.Count);
        }

        [Fact]
        public void E13_CustomisedColumn()
        {
            var column = new KPIStaffingTrendColumnEmploymentStatus();
            // A new column is neither changed nor active. IsColumnChanged ignores a whitespace
            // label but turns true for a tooltip, a legends list even when it is empty, a
            // horizontal-line target or an extra UoS value.
            Assert.False(column.IsColumnChanged);
            Assert.False(column.IsActive);
            Assert.False(new KPIStaffingTrendColumnFTE { Label = " " }.IsColumnChanged);
            Assert.True(new KPIStaffingTrendColumnFTE { ToolTip = "t" }.IsColumnChanged);
            Assert.True(new KPIStaffingTrendColumnFTE { Legends = new List<KPIStaffingTrendLegend>() }.IsColumnChanged);
            Assert.True(new KPIStaffingTrendColumnFTE { HorizontalLineTarget = HLineTarget.Total }.IsColumnChanged);
            Assert.True(new KPIStaffingTrendColumnFTE { HorizontalLineExtraUoS = 2 }.IsColumnChanged);
        }

        [Fact]
        public void E14_CloningKpiSetups()
        {
            // A deep clone of the unit-performance setup copies each GraphRecord to a new
            // instance. It keeps the database name passed to the constructor and the unit ID 4.
            // ProductivityCustomColumn also keeps its ColumnNo through a Contracts round trip.
            var performance = new KPIUnitPerformance("db") { GraphRecords = new List<GraphRecord> { new GraphRecord(RecordType.Trended, 4) } };
            var performanceCopy = performance.Clone<KPIUnitPerformance>(true);
            Assert.Equal(3, Contracts.RoundTrip(new KPIUnitPerformance.ProductivityCustomColumn { ColumnNo = 3 }).ColumnNo);
            Assert.NotSame(performance.GraphRecords[0], performanceCopy.GraphRecords[0]);
            Assert.Equal(("db", 4), (performanceCopy.DatabaseName, performanceCopy.GraphRecords[0].UnitIDs[0]));

            // Deep-cloning trends copies the columns and, one level down, their legends, keeping
            // the legend label.
            var trends = new KPIStaffingTrends();
            trends.AddColumn(new KPIStaffingTrendColumnFTE { Legends = new List<KPIStaffingTrendLegend> { new KPIStaffingTrendLegend { LegendLabel = "RN" } } });
            var trendsCopy = trends.Clone<KPIStaffingTrends>(true);
            Assert.NotSame(trends.TrendColumns.First(), trendsCopy.TrendColumns.First());
            Assert.NotSame(trends.TrendColumns.First().Legends[0], trendsCopy.TrendColumns.First().Legends[0]);
            Assert.Equal("RN", trendsCopy.TrendColumns.First().Legends[0].LegendLabel);

            // Deep-cloning attendance copies each column but shares the column's CodeIDs list with
            // the original. A shallow clone shares the Columns list itself.
            var attendance = new KPIAttendancePattern();
            attendance.AddColumn(new KPIAttendancePatternColumn { ColumnNo = 1, CodeIDs = new List<int> { 5 } });
            var attendanceCopy = attendance.Clone<KPIAttendancePattern>(true);
            Assert.NotSame(attendance.Columns[0], attendanceCopy.Columns[0]);
            Assert.Same(attendance.Columns[0].CodeIDs, attendanceCopy.Columns[0].CodeIDs);
            Assert.Same(attendance.Columns, attendance.Clone<KPIAttendancePattern>(false).Columns);

            // Deep-cloning compliance copies its Code and gives the columns new instances.
            var compliance = new KPICompliance { Code = "C" };
            compliance.AddColumn(new KPIComplianceColumn { ColumnNumber = 2 });
            var complianceCopy = compliance.Clone<KPICompliance>(true);
            Assert.NotSame(compliance.Columns[0], complianceCopy.Columns[0]);
            Assert.Equal(("C", 2), (complianceCopy.Code, complianceCopy.Columns[0].ColumnNumber));
        }

        [Fact]
        public void E15_KpiReportData()
        {
            // The report data takes the setup's ID and period. Its SessionSelType comes out as the
            // setup's default type, CostCenter, and not as the session value UnitCode. Columns are
            // copied to new instances.
            var compliance = new KPICompliance { ID = 3, StartDate = Monday, EndDate = Monday.AddDays(1), DefaultSelType = FindByUnitType.CostCenter, SessionSelType = FindByUnitType.UnitCode };
            compliance.AddColumn(new KPIComplianceColumn { ColumnNumber = 1 });
            var complianceData = new ComplianceReportData(compliance);
            Assert.Equal((3, Monday, FindByUnitType.CostCenter), (complianceData.ID, complianceData.Period.StartDate.Value, complianceData.SessionSelType));
            Assert.NotSame(compliance.Columns[0], complianceData.Columns[0]);
            // Trend is a static member here and reads Day. A null setup gives an empty column
            // list.
            Assert.Equal(TrendValue.Day, ComplianceReportData.Trend);
            Assert.Empty(new ComplianceReportData(null).Columns);

            var attendance = new KPIAttendancePattern { StartDate = Monday, EndDate = Monday };
            attendance.AddColumn(new KPIAttendancePatternColumn { ColumnNo = 4 });
            var attendanceData = new AttendancePatternsReportData(attendance);
            Assert.Equal((Monday, 4), (attendanceData.Period.EndDate.Value, attendanceData.Columns[0].ColumnNo));

            var trends = new KPIStaffingTrends { Trend = TrendValue.Month };
            trends.AddColumn(new KPIStaffingTrendColumnFTE());
            var trendsData = new StaffingTrendsReportData(trends);
            // Staffing-trend data reads Day even though the setup asked for Month. Its columns are
            // new instances, and no chart records exist before AddRecords.
            Assert.Equal(TrendValue.Day, trendsData.Trend);
            Assert.NotSame(trends.TrendColumns.First(), trendsData.TrendColumns.First());
            Assert.Null(trendsData.ChartRecords);
            // AddRecords files the lists under the given key, and key 2 with a null chart list
            // adds no chart key, so only key 1 remains. Each day-of-week record gets a Date in a
            // fixed reference week that matches its DoW.
            trendsData.AddRecords(1, new List<StaffingChartRecord> { new StaffingChartRecord(1, "RN", Monday, 2m, 3m, 0.5m, 1) }, new List<StaffingChartDoWRecord> { new StaffingChartDoWRecord(1, "RN", DayOfWeek.Wednesday, 2m, 3m, 0.5m, 1) });
            trendsData.AddRecords(2, null, new List<StaffingChartDoWRecord>());
            Assert.Equal(new[] { 1 }, trendsData.ChartRecords.Keys);
            var dow = trendsData.DoWChartRecords[1][0];
            Assert.Equal((DayOfWeek.Wednesday, DayOfWeek.Wednesday), (dow.DoW, dow.Date.DayOfWeek));
            Assert.Equal(new DateTime(2019, 5, 8), dow.Date);
            // A second AddRecords for key 1 with plain chart records throws ArgumentException, yet
            // the UoS overload for the same key succeeds, so the two record kinds are stored
            // apart. The Sunday UoS record is dated three days before the Wednesday one, which
            // puts Sunday at the start of that reference week. Its UoS is the second decimal
            // passed.
            Assert.Throws<ArgumentException>(() => trendsData.AddRecords(1, new List<StaffingChartRecord>(), new List<StaffingChartDoWRecord>()));
            var uos = new StaffingChartDoWUoSRecord(2, "LPN", DayOfWeek.Sunday, 1m, 9m, 2m, 0.5m, 2);
            trendsData.AddRecords(1, new List<StaffingChartUoSRecord>(), new List<StaffingChartDoWUoSRecord> { uos });
            Assert.Equal((9m, new DateTime(2019, 5, 5)), (trendsData.DoWChartUoSRecords[1][0].UoS, uos.Date));

            var performance = new KPIUnitPerformance("db") { Trend = TrendValue.Week, GraphRecords = new List<GraphRecord> { new GraphRecord(RecordType.Total, 1), new GraphRecord(RecordType.Subset, 2) } };
            var data = new UnitPerformanceReportData(performance);
            // Unit-performance data keeps the setup's Week trend and copies each graph record.
            Assert.Equal(TrendValue.Week, data.Trend);
            Assert.NotSame(performance.GraphRecords[0], data.GraphRecords[0]);
            // Setting GraphObjectID to a graph record's ID makes GraphRecordType that record's
            // type, Subset. An ID that matches no record gives NotSet.
            data.GraphObjectID = performance.GraphRecords[1].ID;
            Assert.Equal(RecordType.Subset, data.GraphRecordType);
            data.GraphObjectID = -5;
            Assert.Equal(RecordType.NotSet, data.GraphRecordType);

            var group = new DashboardRecord(RecordType.GroupTrend, new List<int> { 1 });
            var subset = new DashboardRecord(RecordType.Subset, new List<int> { 2 });
            var total = new DashboardRecord(RecordType.Total, new List<int> { 1, 2 });
            data.Records = new List<DashboardRecord> { group, subset, total, new DashboardRecord(RecordType.Trended, new List<int> { 1 }) };
            // IsAllExpanded turns true once the IDs of both the group-trend row and the subset row
            // are in ExpandedRows; the Total and Trended rows are not needed. IsAllTotalsExpanded
            // depends on ExpandedTotals holding the Total row's ID.
            data.ExpandedRows = new List<int> { group.ID };
            Assert.False(data.IsAllExpanded);
            data.ExpandedRows.Add(subset.ID);
            Assert.True(data.IsAllExpanded);
            Assert.False(data.IsAllTotalsExpanded);
            data.ExpandedTotals = new List<int> { total.ID };
            Assert.True(data.IsAllTotalsExpanded);
        }

        /// <summary>
        /// Builds a scheduled-day episode for a staff member on the given day after Monday, with
        /// schedule 1, the given code and an optional roster role.
        /// </summary>
        private static WorkEpisode Episode(int staffID, int day, ScheduleCode code, int? roleID = null)
        {
            var episode = new WorkEpisode(WorkEpisode.EpisodeTypeEnum.SchDay, staffID, 1, Monday.AddDays(day), null, null).SetCode(code);
            episode.RosterRoleID = roleID;
            return episode;
        }

        [Fact]
        public void E16_TeamRosterAlternativeView()
        {
            // D and E carry Ordering 1 and 2, LV is the leave code, and N is used by no episode.
            // Staff 1 works E and D on day 0, with the D shift carrying a type-3 note. Staff 2 has
            // LV on day 1 and D on day 2 under role 5.
            var day = new ScheduleCode { ID = 10, Code = "D", ShiftCode = "D", WorkPaid = "WP", Ordering = 1 };
            var evening = new ScheduleCode { ID = 11, Code = "E", ShiftCode = "E", WorkPaid = "IP", Ordering = 2 };
            var leave = new ScheduleCode { ID = 12, Code = "LV", ShiftCode = "LV", WorkPaid = "NP" };
            var unused = new ScheduleCode { ID = 13, Code = "N" };
            var dayShift = Episode(1, 0, day);
            dayShift.AddNote(new AdjustmentNote { NoteTypeID = 3, Order = 1 });
            var episodes = new List<WorkEpisode> { Episode(1, 0, evening), dayShift, Episode(2, 1, leave), Episode(2, 2, day, 5) };

            var print = new TeamRosterAltViewPrint(ScheduleCodesEnum.SA, "en-gb") { BeginPeriod = Monday };
            print.StaffList = new List<StaffTeamRecord> { new StaffTeamRecord(1, new Staff { ID = 2 }, 0, "") { Ordering = 2 }, new StaffTeamRecord(1, new Staff { ID = 1 }, 0, "") { Ordering = 1 } };
            var roles = new List<RosterRole>();
            RosterRole.AddNoneRoleToList(roles);
            // FillRosterCodesList keeps only the codes that the episodes use, so N drops out and
            // D, E, LV remain. FillRolesList yields the None role (ID 0, ordering 0) and a role
            // with ID int.MaxValue and ordering 1 that holds the off-work rows. Role 5 is not in
            // the supplied list and does not appear.
            print.FillRolesList(episodes, roles);
            print.FillRosterCodesList(episodes, new List<ScheduleCode> { day, evening, leave, unused });
            Assert.Equal(new[] { "D", "E", "LV" }, print.RosterCodesList.Select(c => c.Code));
            Assert.Equal(new[] { (0, 0), (int.MaxValue, 1) }, print.RolesList.Select(r => (r.ID, r.Ordering)));

            // Rows for role 0 are one staff row followed by one code row per worked code, D (10)
            // then E (11), numbered 0 to 2. Each numbered column is one day, so StaffID2 is 0
            // because staff 1 has no paid shift on day 1. The E row has no note and shows white
            // with black text, while the D row takes a non-white background from its type-3 note
            // code.
            print.FillMainList(episodes, new List<NoteCode> { new NoteCode { ID = 3, Color = 0x0000FF } });
            var paid = print.MainList.Where(r => r.RosterRoleId == 0).ToList();
            Assert.Equal(new[] { RoleTeamRecord.ReportRecordType.STAFF, RoleTeamRecord.ReportRecordType.ROSTERCODE, RoleTeamRecord.ReportRecordType.ROSTERCODE }, paid.Select(r => r.RecordType).ToArray());
            Assert.Equal((1, 10, 11), (paid[0].StaffID1, paid[1].SchCodeID1, paid[2].SchCodeID1));
            Assert.Equal(0, paid[0].StaffID2);
            Assert.Equal(("White", "Black"), (paid[2].BackColor1, paid[2].FontColor1));
            Assert.NotEqual("White", paid[1].BackColor1);
            Assert.Equal(new[] { 0, 1, 2 }, paid.Select(r => r.Ordering));

            // Off work: staff 2's leave plus a placeholder for every empty staff day.
            var offWork = print.MainList.Where(r => r.RosterRoleId == int.MaxValue).ToList();
            // offWork[0] lists staff 2 on day 0, staff 1 on day 1 and staff 1 in column 28.
            // offWork[1] is a code row with no code on day 1. offWork[2] puts staff 2 on days 1
            // and 3, and offWork[3] carries code 12, the leave, on day 1.
            Assert.Equal(4, offWork.Count);
            Assert.Equal((2, 1, 1), (offWork[0].StaffID1, offWork[0].StaffID2, offWork[0].StaffID28));
            Assert.Equal(0, offWork[1].SchCodeID2);
            Assert.Equal((0, 2, 12), (offWork[2].StaffID1, offWork[2].StaffID2, offWork[3].SchCodeID2));
            Assert.Equal(2, offWork[2].StaffID4);
            // MainList is the role-0 rows followed by the off-work rows.
            Assert.Equal(paid.Concat(offWork), print.MainList);

            // A role with no episodes of its own still gets an empty staff and code row.
            print.FillRolesList(episodes, new List<RosterRole> { new RosterRole { ID = 8, Code = "Lead" } });
            print.FillMainList(episodes);
            Assert.Equal(new[] { RoleTeamRecord.ReportRecordType.STAFF, RoleTeamRecord.ReportRecordType.ROSTERCODE }, print.MainList.Select(r => r.RecordType).ToArray());
            // With no episodes, MainList is null, not an empty list.
            print.FillMainList(new List<WorkEpisode>());
            Assert.Null(print.MainList);

            // The indexer maps position n to column n + 1, so index 27 sets StaffID28 and
            // SchCodeID28. Index 30 lies past the columns, so its assignment is dropped and it
            // reads null.
            var record = new RoleTeamRecord(null);
            record[30] = new RoleTeamRecord.RoleTeamColumn { StaffID = 1 };
            Assert.Null(record[30]);
            record[27] = new RoleTeamRecord.RoleTeamColumn { StaffID = 9, SchCodeId = 4 };
            Assert.Equal((9, 4), (record.StaffID28, record.SchCodeID28));
        }

        [Fact]
        public void E17_TeamRosterPrintRecords()
        {
            var staff = new Staff { ID = 5, LastName = "Lee", FirstName = "Ann" };
            var row = new StaffTeamRecord(2, staff, 3, "RN");
            // ExpWarningName joins the last name, the first name and the title with commas. It
            // puts a set expiration warning in front, followed by a space, and leaves out a null
            // title.
            Assert.Equal("Lee, Ann, RN", row.ExpWarningName);
            row.ExpirationWarning = "!";
            Assert.Equal("! Lee, Ann, RN", row.ExpWarningName);
            Assert.Equal("Lee, Ann", new StaffTeamRecord(2, staff, 3, null).ExpWarningName);
            // A null staff gives ID NotSet, while the group ID from the constructor is kept.
            Assert.Equal((NotSet, 2), (new StaffTeamRecord(2, null, 0, "").ID, new StaffTeamRecord(2, null, 0, "").GroupID));

            var printRow = new StaffTeamPrintRecord(2, staff, 3, "RN", RowNumber.SecondLine);
            Assert.Equal((RowNumber.SecondLine, 5), (printRow.RowNumber, printRow.ID));
            var dateRow = new StaffTeamPrintRecord.StaffTeamDateRecord(5, 2, RowNumber.FirstLine, Monday) { RoleColorInt = 0x0000FF, NoteColorInt = 0xFFFFFF };
            // The date record ID joins, with hyphens, the second constructor argument, the first
            // argument, the short date and the row number (1 for FirstLine).
            Assert.Equal("2-5-" + Monday.ToShortDateString() + "-1", dateRow.ID);
            // RoleColorInt 0x0000FF reads as #FF0000, so the low byte becomes red. On that colour
            // the font is white, a white note takes black text, and an unset note colour is an
            // empty string.
            Assert.Equal(("#FF0000", "White"), (dateRow.RoleColor.ToUpper(), dateRow.RoleFontColor));
            Assert.Equal("Black", dateRow.NoteFontColor);
            Assert.Equal(string.Empty, new StaffTeamPrintRecord.StaffTeamDateRecord(5, 2, RowNumber.FirstLine, Monday).NoteColor);
            // The unique date record ID is the first argument followed by the short date.
            Assert.Equal("2-" + Monday.ToShortDateString(), new StaffTeamPrintRecord.StaffTeamUniqueDateRecord(2, Monday).ID);

            // A white role gets black text. An NColor of 0 maps to a Black role colour with White
            // text. A null code record gives ID 0 and an empty code.
            var role = new RosterRoleRecord(new RosterRole { ID = 4, Code = "Lead", NColor = 0xFFFFFF });
            Assert.Equal((4, "Lead", "Black"), (role.ID, role.Code, role.RoleFontColor));
            var none = new RosterRoleRecord(new RosterRole { NColor = 0 });
            Assert.Equal(("Black", "White"), (none.RoleColor, none.RoleFontColor));
            Assert.Equal((0, string.Empty), (new RosterCodeRecord(null).ID, new RosterCodeRecord(null).Code));
            Assert.Equal("D", new RosterCodeRecord(new ScheduleCode { ID = 1, Code = "D" }).Code);
        }

        [Fact]
        public void E18_AssignmentSheetKeys()
        {
            // Assignment keys join GroupID, StaffID and Order with underscores, while a record
            // built with a type uses the type name and its ordering instead. TimeSection and
            // TaskStatisticRecord follow the same two patterns. A StaffTask key extends the staff
            // key with parts taken from its segment, ending in its time of day, 07:30:00.
            Assert.Equal("3_17_2", new AssignmentStaffRecord { GroupID = 3, StaffID = 17, Order = 2 }.ID);
            Assert.Equal("Overtime_4", new AssignmentStaffRecord(AssignmentStaffRecordType.Overtime) { StaffOrdering = 4 }.ID);
            Assert.Equal("3_17_2", new TimeSection(Monday) { GroupID = 3, StaffID = 17, Order = 2 }.ID);
            Assert.Equal("Task_5", new TimeSection(Monday) { RecordType = AssignmentStaffRecordType.Task, Ordering = 5 }.ID);
            Assert.Equal("8_2", new TaskStatisticRecord { TaskID = 8, SubsetID = 2 }.ID);
            Assert.Equal("CallBack_1", new TaskStatisticRecord { RecordType = AssignmentStaffRecordType.CallBack, Ordering = 1 }.ID);
            Assert.Equal("3_17_2_2_07:30:00", new StaffTask { GroupID = 3, StaffID = 17, Order = 2, Segment = Monday.AddHours(7.5) }.ID);
        }

        [Fact]
        public void E19_ViolationReportRow()
        {
            var schedule = new Schedule { ID = 4, WorkEpisodes = new List<WorkEpisode> { new WorkEpisode(WorkEpisode.EpisodeTypeEnum.SchDay) { ID = 1 } } };
            // The row copies staff, shift code, unit, priority, type, descriptor and code from the
            // check. Its ID is the violation type's integer value.
            var check = new ViolationCheck(ViolationTypes.WorkedTooMany, new[] { "50", "40" }, "D") { StaffID = 7, Priority = CheckPriority.Warning, Schedule = schedule, UnitCode = "W1" };
            var row = new ViolationReportRecord(check);
            Assert.Equal((7, "D", "W1", CheckPriority.Warning, ViolationTypes.WorkedTooMany), (row.StaffID, row.ShiftCode, row.UnitCode, row.Priority, row.Type));
            Assert.Equal(check.ViolationDescriptor, row.ViolationDescriptor);
            Assert.Equal(check.Code, row.Code);
            Assert.Equal((int)ViolationTypes.WorkedTooMany, row.ID);
            // The schedule is copied to a new instance, and so are its episodes.
            Assert.NotSame(schedule, row.Schedule);
            Assert.NotSame(schedule.WorkEpisodes[0], row.Schedule.WorkEpisodes[0]);
            Assert.Equal(string.Empty, row.ViolatingShiftCodes);
            // A check without a schedule gives a null Schedule, and a null check throws
            // ArgumentNullException.
            Assert.Null(new ViolationReportRecord(new ViolationCheck()).Schedule);
            Assert.Throws<ArgumentNullException>(() => new ViolationReportRecord(null));
        }

        [Fact]
        public void E20_EducationReportRows()
        {
            var rows = new List<EducationRecord> { new EducationRecord { EducationTypeCode = "B" }, new EducationRecord { EducationTypeCode = "A" } };
            // Sorting goes through GetComparer with a property name and direction. Calling Compare
            // on the record directly throws NotSupportedException.
            rows.Sort(new EducationRecord().GetComparer("EducationTypeCode", ListSortDirection.Ascending));
            Assert.Equal(new[] { "A", "B" }, rows.Select(r => r.EducationTypeCode));
            Assert.Throws<NotSupportedException>(() => new EducationRecord().Compare(rows[0], rows[1]));
        }
    }
}
