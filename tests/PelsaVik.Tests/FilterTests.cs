/*
 * xUnit facts that drive filter objects, saved report setups, system parameter XML, photo board
 * views and PIE event objects through their setter methods, then assert the state that results.
 * Each fact builds its own objects, so no fact depends on another's state. They share only the
 * fixed date Day and the View helper, which builds the populated MemorizedView used by the photo
 * board facts. The code-ordering fact switches the thread culture and restores it in a finally
 * block so later tests run under the original culture.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml.Linq;
using PelsaVik.Core;
using PelsaVik.Core.CommonTypes.BusinessLayer.PIE;
using PelsaVik.Core.CommonTypes.CodeSetup;
using PelsaVik.Core.CommonTypes.Common;
using PelsaVik.Core.CommonTypes.PhotoBoard;
using PelsaVik.Core.CommonTypes.PIE;
using PelsaVik.Core.CommonTypes.PolySystem;
using PelsaVik.Core.CommonTypes.Reports.Setup;
using PelsaVik.Core.CommonTypes.Staffs;
using Xunit;
using static PelsaVik.Core.CommonTypes.PolySystem.MemorizedReport;
using static PelsaVik.Core.CommonTypes.Common.FutureRequestsData;
using static PelsaVik.Core.CommonTypes.Common.FutureRequestsFilter;
using State = PelsaVik.Core.CommonTypes.PhotoBoard.PhotoObjectBase.ObjectState;

namespace PelsaVik.Tests
{
    /// <summary>
    /// Jobs D1-D14: filters, saved reports, system parameters, photo board, PIE.
    /// </summary>
    public class FilterTests
    {
        /// <summary>
        /// A fixed date keeps periods and time comparisons deterministic; every DateRange and
        /// TimeTrack below is derived from it.
        /// </summary>
        private static readonly DateTime Day = new DateTime(2026, 6, 1);

        [Fact]
        public void D1_StaffingViewFilters()
        {
            var filter = new StaffingViewFilter { ID = 1, IsShowUoS = true, Positions = new List<int> { 2 } };
            Assert.Null(filter.Units);
            // The ordering list is flattened into Units: top-level ObjectIDs 3 and 5, then the
            // nested 5 and 7 and one nested entry without an ObjectID. The expected result 3, 5, 7
            // shows that duplicates collapse to their first appearance and that entries with no
            // ObjectID are skipped.
            filter.SetUnitOrdering(new List<UserDefineOrdering>
            {
                new UserDefineOrdering { ObjectID = 3 },
                new UserDefineOrdering { ObjectID = 5 },
                new UserDefineOrdering { SelectedObjects = new List<UserDefineOrdering> { new UserDefineOrdering { ObjectID = 5 }, new UserDefineOrdering { ObjectID = 7 }, new UserDefineOrdering() } },
            });
            Assert.Equal(new[] { 3, 5, 7 }, filter.Units);
            filter.SetUnitColors(new List<UnitColor> { new UnitColor { UnitID = 3, ColorNumber = 9 } });

            // The clone gets its own ordering and colour entries, but the Positions list is shared
            // by reference, so changing items inside clone.Positions would also change the
            // original.
            var clone = filter.Clone<StaffingViewFilter>(false);
            Assert.NotSame(filter.UnitOrdering[0], clone.UnitOrdering[0]);
            Assert.NotSame(filter.UnitColors[0], clone.UnitColors[0]);
            Assert.Same(filter.Positions, clone.Positions);

            // The full comparer notices the colour change. The narrower comparer ignores it and
            // reacts only once Positions differ.
            var changes = new StaffingViewFilterChangeComparer();
            var narrow = new StaffingViewPositionAndShiftChangedComparer();
            Assert.True(changes.Equals(filter, clone));
            clone.SetUnitColors(new List<UnitColor> { new UnitColor { UnitID = 3, ColorNumber = 1 } });
            Assert.False(changes.Equals(filter, clone));
            Assert.True(narrow.Equals(filter, clone));
            clone.Positions = new List<int> { 4 };
            Assert.False(narrow.Equals(filter, clone));
            // An empty Positions list and a null one count as equal, while comparing against null
            // counts as a change.
            Assert.True(changes.Equals(new StaffingViewFilter { Positions = new List<int>() }, new StaffingViewFilter()));
            Assert.False(changes.Equals(filter, null));

            // Clear resets lists to null, not to empty lists, so callers must null-check after
            // clearing.
            filter.Clear();
            Assert.Null(filter.UnitOrdering);
            Assert.False(filter.IsShowUoS);
            Assert.Null(filter.Positions);

            var weekly = new WeeklyStaffingViewFilter { UnitID = 2, ScheduleCodes = new List<int> { 1, 2 } };
            var weeklyChanges = new WeeklyStaffingViewFilterChangeComparer();
            // UserID is outside the comparison, but ScheduleCodes are compared in order: 1, 2
            // against 2, 1 is a change.
            Assert.True(weeklyChanges.Equals(weekly, new WeeklyStaffingViewFilter { UnitID = 2, ScheduleCodes = new List<int> { 1, 2 }, UserID = 8 }));
            Assert.False(weeklyChanges.Equals(weekly, new WeeklyStaffingViewFilter { UnitID = 2, ScheduleCodes = new List<int> { 2, 1 } }));
            weekly.Clear();
            Assert.Equal(0, weekly.UnitID);
            Assert.Null(weekly.ScheduleCodes);

            // Clear on this filter also nulls the header text and resets the roles flag.
            var whosOn = new WhosOnViewFilter { Units = new List<int> { 1 }, UnitsHeader = "U", Sorting = WhosOnViewFilter.SortBy.None, IsRolesExist = true };
            whosOn.Clear();
            Assert.Null(whosOn.Units);
            Assert.Null(whosOn.UnitsHeader);
            Assert.False(whosOn.IsRolesExist);
        }

        [Fact]
        public void D2_StaffFilter()
        {
            // Positions and the consolidation subset exclude each other. SetSubsets nulls
            // Positions, and SetPositions later nulls both PositionConsolidation and
            // ConsolidationSubset.
            var filter = new StaffingFilter();
            filter.SetUnits(new List<int> { 1 });
            filter.SetPositions(new List<int> { 2 });
            filter.SetSubsets(4, new List<int> { 5 });
            Assert.Null(filter.Positions);
            Assert.Equal((4, 5), (filter.PositionConsolidation.Value, filter.ConsolidationSubset[0]));
            filter.SetPositions(new List<int> { 2 });
            Assert.Null(filter.PositionConsolidation);
            Assert.Null(filter.ConsolidationSubset);

            // With NotSet as the mode, the call leaves the earlier skills (7) untouched. A real
            // mode with a null exclusion list replaces Skills but keeps the earlier SkillsExcluded
            // (8).
            filter.SetSkills(new List<int> { 7 }, StaffingFilterSkills.SkillsWithAny | StaffingFilterSkills.ExcludeWithAnySkills, new List<int> { 8 });
            Assert.Equal((7, 8), (filter.Skills[0], filter.SkillsExcluded[0]));
            filter.SetSkills(new List<int> { 9 }, StaffingFilterSkills.NotSet, null);
            Assert.Equal(7, filter.Skills[0]);
            filter.SetSkills(new List<int> { 9 }, StaffingFilterSkills.SkillsWithAll, null);
            Assert.Equal((9, 8), (filter.Skills[0], filter.SkillsExcluded[0]));

            // The second SDB4 call, with NotSet and null, changes nothing, so subtype 3 and the
            // expired flag survive. SetScheduleCode differs: it stores code 6 even with NotSet.
            filter.SetSDB4(new List<int> { 3 }, StaffingFilterSDB4.SDB4WithAll, true);
            filter.SetSDB4(null, StaffingFilterSDB4.NotSet, false);
            Assert.Equal((3, true), (filter.SDB4SubTypes[0], filter.IsExpiredSDB4));
            filter.SetScheduleCode(new List<int> { 6 }, StaffingFilterSchedCodes.NotSet);
            filter.SetHiredStatuses(new List<int> { 1 });
            Assert.Equal((6, 1), (filter.ScheduleCodes[0], filter.HiredStatuses[0]));

            // Clear nulls every list and puts the SDB4 mode back to NotSet.
            filter.Clear();
            Assert.Null(filter.Units);
            Assert.Null(filter.Skills);
            Assert.Null(filter.HiredStatuses);
            Assert.Equal(StaffingFilterSDB4.NotSet, filter.StaffingSDB4Filter);
            Assert.Null(filter.SkillsExcluded);
        }

        [Fact]
        public void D3_FutureRequestsFilterAndData()
        {
            // A new filter has no sources (None). The data object copies UnitIDs, IsIncludeAutoAdd
            // and Sources from the filter, and the two combined sources read back as 9 when cast
            // to int.
            var filter = new FutureRequestsFilter { UnitIDs = new List<int> { 4 }, DatePeriod = new DateRange(Day, 28), Sources = IncludedSources.AnnualPlanner | IncludedSources.LeaveLink, IsIncludeAutoAdd = true };
            Assert.Equal(IncludedSources.None, new FutureRequestsFilter().Sources);
            var staff = new List<Staff> { new Staff { ID = 1 } };
            var data = new FutureRequestsData(filter, staff, null, null, new List<StaffInGroup> { new StaffInGroup(2, new List<SelectedStaff> { new SelectedStaff(1, SelectedSource.History) }) }, null);
            Assert.Equal((4, true, 9), (data.UnitIDs[0], data.IsIncludeAutoAdd, (int)data.Sources));
            // DatePeriod and the staff list are passed through by reference, not copied.
            Assert.Same(filter.DatePeriod, data.DatePeriod);
            Assert.Same(staff, data.StaffList);
            // Read through the base type, UnitIDs is null, so the data object's UnitIDs is a
            // separate member that hides the filter's and never sets it.
            Assert.Null(((FutureRequestsFilter)data).UnitIDs);
            Assert.Equal(2, data.StaffInGroups[0].GroupID);
            // A null filter is rejected in the constructor with ArgumentNullException.
            Assert.Throws<ArgumentNullException>(() => new FutureRequestsData(null, null, null, null, null, null));

            // SelectedStaff equality covers both staff ID and source: the two History entries for
            // staff 1 collapse, while AutoAdd stays separate, leaving 2.
            var selected = new[] { new SelectedStaff(1, SelectedSource.History), new SelectedStaff(1, SelectedSource.History), new SelectedStaff(1, SelectedSource.AutoAdd) };
            Assert.Equal(2, selected.Distinct().Count());
        }

        [Fact]
        public void D4_SavedSettingsAndFilters()
        {
            // The constructor arguments land in Culture, OwnerUserID, IsPublish and
            // ProAct8ReportName, and the type fixes ReportID to STF5RPRT.
            var setup = new SDB5ReportSetup(1033, 7, true, "Staff 5");
            Assert.Equal((MemorisedSettings.ReportType.STF5RPRT, 1033, 7, true, "Staff 5"), (setup.ReportID, setup.Culture, setup.OwnerUserID.Value, setup.IsPublish, setup.ProAct8ReportName));

            var timesheets = new SignOffTimesheetsFilter();
            // Defaults: the class constant as highlight colour, DaysOff on, sorting by last name,
            // and no StartDiff.
            Assert.Equal((SignOffTimesheetsFilter.cDefaultExceedColor, true, Core.CommonTypes.Common.SortOrder.LastName), (timesheets.HighlightExceedColor.Value, timesheets.DaysOff, timesheets.SortOrder));
            Assert.Null(timesheets.StartDiff);

            // A new request filter selects OnHold and Pending, and its PendingDate is never later
            // than the current time.
            var request = new SignOffWebRequestFilter(new DateRange(Day, 14)) { Units = new List<int> { 1 } };
            Assert.Equal(RequestSelectedStatus.OnHold | RequestSelectedStatus.Pending, request.RequestSelectedStatus);
            Assert.True(request.PendingDate <= DateTime.Now);
            // The ICloneable copy is shallow: it is a new object, but the Units list is shared.
            var copy = (SignOffWebRequestFilter)((ICloneable)request).Clone();
            Assert.NotSame(request, copy);
            Assert.Same(request.Units, copy.Units);
            // A 14-day range starting on Day ends 13 days later (the 1st plus 13 is the 14th), so
            // both ends of the period are inclusive.
            Assert.Equal(Day.AddDays(13), copy.Period.EndDate);

            var banking = new RosterCodeBankingFilter();
            // AllUnits and AllStaff start true. Assigning a Units list turns AllUnits false, so
            // the flag follows whether a list is set.
            Assert.True(banking.AllUnits);
            Assert.True(banking.AllStaff);
            Assert.Equal((true, 0m, 1.99m, FromToDateCondition.And), (banking.StaffFteFilter, banking.MinFte, banking.MaxFte, banking.FromToCondition));
            banking.Units = new List<int> { 3 };
            Assert.False(banking.AllUnits);

            // Only Option is checked after the data-contract round trip, so it must survive
            // serialisation.
            var option = Contracts.RoundTrip(new FormSetupOption(FormSetupOptions.PID_TEAMSCHEDULEOPTIONS));
            Assert.Equal(FormSetupOptions.PID_TEAMSCHEDULEOPTIONS, option.Option);
        }

        [Fact]
        public void D5_SavedReportProperties()
        {
            var report = new MemorizedReport { ReportID = MemorisedSettings.ReportType.VIOLTN, ReportName = "Violations" };
            // The string is "REPORT." followed by the report type, and empty when no ReportID was
            // set.
            Assert.Equal("REPORT.VIOLTN", report.ProAct8ReportString);
            Assert.Equal(string.Empty, new MemorizedReport().ProAct8ReportString);
            // A missing property reads as an empty string through GetProperty, but as null through
            // GetPropertyValue further down.
            Assert.Equal(string.Empty, report.GetProperty("RPTNAME"));

            // SetProperty reports Added for a new name and Replaced for a known one. The replacing
            // call spells the type "INT32", yet COUNT still reads back as typeof(int) and as the
            // number 13, so type names match regardless of case.
            Assert.Equal(SetPropertyResult.Added, report.SetProperty(new ReportProperty { Property = "COUNT", Value = "12", PropertyType = "Int32" }));
            Assert.Equal(SetPropertyResult.Added, report.SetProperty(new ReportProperty { Property = "NAME", Value = "Late.NULL." }));
            Assert.Equal(SetPropertyResult.Added, report.SetProperty(new ReportProperty { Property = "ODD", Value = "x", PropertyType = "Nothing" }));
            Assert.Equal(SetPropertyResult.Replaced, report.SetProperty(new ReportProperty { Property = "COUNT", Value = "13", PropertyType = "INT32" }));

            Assert.Equal("13", report.GetProperty("COUNT", out var type));
            Assert.Equal(typeof(int), type);
            Assert.Equal(13, report.GetPropertyValue("COUNT"));
            // A trailing ".NULL." is cut off on reading ("Late.NULL." gives "Late"), and no
            // PropertyType gives typeof(object).
            Assert.Equal("Late", report.GetProperty("NAME", out type));
            Assert.Equal(typeof(object), type);
            // An unknown type name such as "Nothing" yields a null type and a null value.
            report.GetProperty("ODD", out type);
            Assert.Null(type);
            Assert.Null(report.GetPropertyValue("ODD"));
            Assert.Null(report.GetPropertyValue("MISSING"));
            // An empty name makes GetProperty throw, whereas Remove with an empty name, or on a
            // report without properties, just returns 0.
            Assert.Throws<ArgumentNullException>(() => report.GetProperty(""));

            // Removing "count" deletes the property stored as "COUNT", so names also match
            // regardless of case.
            Assert.Equal(1, report.Remove("count"));
            Assert.Equal(0, report.Remove(""));
            Assert.Equal(0, new MemorizedReport().Remove("x"));
            Assert.True(report.IsObjectValid(out _));
            // The derived class's own properties are validated too.
            report.ReportName = "";
            // The validation message is a resource key, not display text.
            Assert.False(report.IsObjectValid(out var message));
            Assert.Equal("IDS_ReportName_Not_Be_Empty", message);
        }

        [Fact]
        public void D6_CodeOrderingFromXml()
        {
            // Going by the assertions: p_ord gives the ID, f_ord the parent, norder the ordering,
            // f_tbl the ObjectID, f_grp the LinkedID, par_descr or subset the descriptor, and
            // is_sel selection. Row 6 has no f_ord but still appears under row 1, while f_ord 0
            // makes row 9 a top-level entry.
            const string xml = "<VFPData><header/>" +
                "<row><p_ord>1</p_ord><norder>2</norder><par_descr>Days</par_descr><is_sel>true</is_sel></row>" +
                "<row><f_ord>1</f_ord><p_ord>5</p_ord><norder>1</norder><f_tbl>7</f_tbl><f_grp>3.9</f_grp><par_descr/><subset>Early</subset><is_sel>true</is_sel></row>" +
                "<row><p_ord>6</p_ord><norder>2</norder><f_tbl>8</f_tbl><is_sel>false</is_sel></row>" +
                "<row><f_ord>0</f_ord><p_ord>9</p_ord><norder>3</norder></row>" +
                "</VFPData>";
            var codes = MemorizedReport.GetCodeOrderingFromXMLString(xml, false);
            Assert.Equal(new[] { 1, 9 }, codes.Select(c => c.ID));
            var path = codes[0];
            // The top-level row has no f_tbl, so its ObjectID is null. It takes its descriptor
            // from par_descr and is typed as a group of codes.
            Assert.Equal(("Days", 2, (int?)null, UserDefineOrdering.OrderingType.GroupSCodes), (path.Descriptor, path.Ordering, path.ObjectID, path.OrderType));
            Assert.Equal(new[] { 5, 6 }, path.SelectedObjects.Select(c => c.ID));
            var child = path.SelectedObjects[0];
            // f_grp 3.9 becomes LinkedID 3: the fraction is cut off, not rounded. Children have no
            // children of their own.
            Assert.Equal(("Early", 7, 3, 1), (child.Descriptor, child.ObjectID.Value, child.LinkedID.Value, child.ParentID.Value));
            Assert.Null(child.SelectedObjects);

            // With true, only rows marked is_sel true are kept, so the unselected row 6 drops out.
            Assert.Equal(new[] { 5 }, MemorizedReport.GetCodeOrderingFromXMLString(xml, true)[0].SelectedObjects.Select(c => c.ID));
            // A row whose f_ord names a parent that does not exist (2) makes the whole result
            // null. Non-XML text and XML without rows give null as well.
            Assert.Null(MemorizedReport.GetCodeOrderingFromXMLString("<VFPData><header/><row><f_ord>2</f_ord><p_ord>1</p_ord><norder>1</norder></row></VFPData>", false));
            Assert.Null(MemorizedReport.GetCodeOrderingFromXMLString("not xml", false));
            Assert.Null(MemorizedReport.GetCodeOrderingFromXMLString("<VFPData><header/></VFPData>", false));

            var report = new MemorizedReport();
            // GetCodeOrdering parses the XML stored under the named property, and a null name
            // gives null.
            report.SetProperty(new ReportProperty { Property = "ORDER", Value = xml });
            Assert.Equal(2, report.GetCodeOrdering("ORDER").Count);
            Assert.Null(report.GetCodeOrdering(null));

            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            try
            {
                // German formatting uses a comma as the decimal separator. The LinkedID is still 3
                // there, so parsing "3.9" does not depend on the thread culture.
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
                Assert.Equal(3, MemorizedReport.GetCodeOrderingFromXMLString(xml, false)[0].SelectedObjects[0].LinkedID);
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void D7_SystemParametersAsXml()
        {
            var parameter = new SystemParameter();
            // A parameter without XML reads the default, 0.
            Assert.Equal(0, parameter.GetParametersFromArrayXML("VAR0", int.Parse));
            // The six values produce 18 top-level elements, and "var0" finds the first one, so
            // lookups ignore case. A null is stored as ".NULL.", and the DateTime is written as
            // "2026-01-02T03:04:05".
            parameter.CreateParameterXMLData(new List<object> { 5, true, "mail", null, 1.5m, new DateTime(2026, 1, 2, 3, 4, 5) });
            Assert.Equal(18, parameter.ParameterXMLData.Elements().Count());
            Assert.Equal(5, parameter.GetParametersFromArrayXML("var0", int.Parse));
            Assert.True(parameter.GetParametersFromArrayXML("VAR1", bool.Parse));
            Assert.Equal("mail", parameter.GetParametersFromArrayXML("VAR2", s => s));
            Assert.Equal(".NULL.", parameter.GetParametersFromArrayXML("VAR3", s => s));
            Assert.Equal("2026-01-02T03:04:05", parameter.GetParametersFromArrayXML("VAR5", s => s));
            // VAR17 reads as false, and a null parser is rejected with ArgumentNullException.
            Assert.False(parameter.GetParametersFromArrayXML("VAR17", bool.Parse));
            Assert.Throws<ArgumentNullException>(() => parameter.GetParametersFromArrayXML<int>("VAR0", null));

            // Writing VAR0 with type int replaces its value and names the element "int32". An
            // unknown name (EXTRA) is appended. The call with a null type leaves VAR0 at 7, and
            // any write marks the object Modified.
            parameter.SetParameterToXML(typeof(int), "VAR0", "7");
            parameter.SetParameterToXML(typeof(string), "EXTRA", "x");
            parameter.SetParameterToXML(null, "VAR0", "8");
            Assert.Equal(7, parameter.GetParametersFromArrayXML("VAR0", int.Parse));
            Assert.Equal("int32", parameter.ParameterXMLData.Elements().First().Name.LocalName);
            Assert.Equal("x", parameter.GetParametersFromArrayXML("EXTRA", s => s));
            Assert.True(parameter.State.HasFlag(Core.CommonTypes.Base.PolyObject.ObjectState.Modified));

            // Each Portal row holds triples of id, name and value. The Grid array holds one row
            // per entry.
            parameter.ParameterXMLData = XElement.Parse(
                "<systemParams><array name=\"Portal\"><row name=\"ID\">" +
                "<int value=\"3\"/><string value=\"Email\"/><bool value=\".T.\"/>" +
                "<int value=\"4\"/><string value=\"Email\"/><string value=\".NULL.\"/>" +
                "<int value=\"5\"/><string value=\"Units\"/><string value=\"1,2\"/>" +
                "</row></array>" +
                "<array name=\"Grid\"><row><int value=\"1\"/><bool value=\"0\"/></row><row><int value=\"2\"/><bool value=\".T.\"/></row></array></systemParams>");
            // bool.Parse accepts only "True" or "False" text, so ".T." must be turned into a
            // boolean before the parser sees it. Array, row and name are found regardless of case.
            Assert.True(parameter.GetParameterFromStringXML("portal", 3, "email", bool.Parse, false));
            // A ".NULL." value gives the supplied default, "none", but an id that is absent gives
            // null, not the default.
            Assert.Equal("none", parameter.GetParameterFromStringXML("Portal", 4, "Email", s => s, "none"));
            Assert.Null(parameter.GetParameterFromStringXML("Portal", 9, "Email", s => s, "none"));
            // The value "1,2" is split on commas and each part parsed. The overload without a name
            // returns a dictionary of name to raw text.
            Assert.Equal(new[] { 1, 2 }, parameter.GetParametersFromStringXML("Portal", 5, "Units", int.Parse));
            Assert.Null(parameter.GetParametersFromStringXML("Portal", 9, "Units", int.Parse));
            Assert.Equal("1,2", parameter.GetParametersFromStringXML("Portal", 5)["Units"]);
            Assert.Null(parameter.GetParametersFromStringXML("Portal", 9));
            // This overload returns every raw value after the matching id to the end of the row.
            // With an identity parser, ".T." stays unconverted.
            Assert.Equal(new[] { "Email", ".T.", "4", "Email", ".NULL.", "5", "Units", "1,2" }, parameter.GetParametersFromArrayXML("Portal", 3, s => s));
            // Each row becomes one list: row one, (1, 0), gives true and false, and row two, (2,
            // .T.), gives true and true, so non-zero numbers read as true.
            var grid = parameter.GetListParametersFromArrayXML("Grid", bool.Parse);
            Assert.Equal(new[] { true, false }, grid[0]);
            Assert.Equal(new[] { true, true }, grid[1]);
            Assert.Null(parameter.GetListParametersFromArrayXML("Missing", bool.Parse));
            Assert.Null(parameter.GetParametersFromArrayXML("Portal", 9, s => s));
            // A new name is appended, and it can be read back straight away.
            parameter.SetParameterToXML(typeof(int), "VAR9", "9");
            Assert.Equal(9, parameter.GetParametersFromArrayXML("VAR9", int.Parse));
        }

        [Fact]
        public void D8_SystemErrorRecord()
        {
            var error = new SystemError { Message = "Timeout", Module = "Roster", Version = "2026", Application = "Portal" };
            // Validity needs a non-empty Module, and the empty string fails it.
            Assert.True(error.IsObjectValid(out _));
            error.Module = string.Empty;
            Assert.False(error.IsObjectValid(out _));
        }

        [Fact]
        public void D9_TimeTracks()
        {
            var early = new TimeTrack { ActualStartDate = Day.AddHours(8) };
            var late = new TimeTrack { ActualStartDate = Day.AddHours(9) };
            // Tracks order by start time. Comparing with null gives 0, not 1.
            Assert.Equal(-1, early.CompareTo(late));
            Assert.Equal(1, late.CompareTo(early));
            Assert.Equal(0, early.CompareTo(null));
            // The submitted day keeps the actual time of day.
            var submitted = new TimeTrack { SubmittedStartDate = Day.AddDays(-1), ActualStartDate = Day.AddHours(10) };
            // The submitted day is combined with the actual time: the 31st May at 10:00 sorts
            // before the 1st June at 08:00, giving -1.
            Assert.Equal(-1, submitted.CompareTo(early));
            // Without both starts, the ends decide.
            var endOnly = new TimeTrack { ActualEndDate = Day.AddHours(17) };
            // Because endOnly has no start, the ends decide: 17:00 after 16:00 gives 1. A track
            // without usable times compares as 0, and so does one with only SubmittedEndDate.
            Assert.Equal(1, endOnly.CompareTo(new TimeTrack { ActualEndDate = Day.AddHours(16), ActualStartDate = Day }));
            Assert.Equal(0, endOnly.CompareTo(new TimeTrack()));
            Assert.Equal(0, new TimeTrack { SubmittedEndDate = Day }.CompareTo(endOnly));
        }

        /// <summary>
        /// Builds a view with one track keyed 1 that has a first-context database holding unit 4,
        /// one snapshot row and one named first-context database entry, for the view and copy
        /// facts.
        /// </summary>
        private static MemorizedView View()
        {
            var view = new MemorizedView { Code = "V" };
            var track = new MemorizedTrack(1);
            track.SetTrackDatabase(new TrackDatabase(DatabaseContextIndex.FirstContext) { UnitIDs = new List<int> { 4 } });
            view.AddMemorizedTrack(track);
            view.SnapshotLayout.SetRow(new SnapshotRow(DatabaseContextIndex.FirstContext) { Row = RowPosition.Row1 });
            view.SetDatabaseContexts(new DatabaseContextIndexed { Id = Guid.NewGuid(), Index = DatabaseContextIndex.FirstContext, Name = "Live" });
            return view;
        }

        [Fact]
        public void D10_PhotoBoardViews()
        {
            var view = View();
            // Adding a track stamps it with the view's ID. A context counts as existing only when
            // a track holds a non-empty database for it.
            Assert.Equal(view.ID, view.MemorizedTracks[0].ViewID);
            Assert.True(view.TrackDatabasesExists(DatabaseContextIndex.FirstContext));
            Assert.False(view.TrackDatabasesExists(DatabaseContextIndex.SecondContext));

            // A track with the same key replaces the existing one instead of adding a second.
            view.AddMemorizedTrack(new MemorizedTrack(1) { Label1 = "new" });
            Assert.Equal("new", Assert.Single(view.MemorizedTracks).Label1);
            // Setting a database for the same context twice keeps one entry. Because that entry
            // has no units, the context no longer counts as existing.
            view.MemorizedTracks[0].SetTrackDatabase(new TrackDatabase(DatabaseContextIndex.FirstContext));
            view.MemorizedTracks[0].SetTrackDatabase(new TrackDatabase(DatabaseContextIndex.FirstContext));
            Assert.Single(view.MemorizedTracks[0].TrackDBList);
            Assert.False(view.TrackDatabasesExists(DatabaseContextIndex.FirstContext));
            // SubsetIDs alone still leave a database empty, while a ConsolidationSetID does not.
            Assert.True(new TrackDatabase(DatabaseContextIndex.FirstContext) { SubsetIDs = new List<int> { 1 } }.IsEmpty);
            Assert.False(new TrackDatabase(DatabaseContextIndex.FirstContext) { ConsolidationSetID = 1 }.IsEmpty);

            // A row for the same position and context replaces the old one, and another context
            // adds a second row.
            view.SnapshotLayout.SetRow(new SnapshotRow(DatabaseContextIndex.FirstContext) { Row = RowPosition.Row1, IsBold = true });
            view.SnapshotLayout.SetRow(new SnapshotRow(DatabaseContextIndex.SecondContext) { Row = RowPosition.Row1 });
            Assert.Equal(2, view.SnapshotLayout.Rows.Count);
            // Clearing a context removes its snapshot rows, its track databases and its entry in
            // DatabaseContexts, and leaves the other context alone.
            view.ClearDatabaseContext(DatabaseContextIndex.FirstContext);
            Assert.Equal(DatabaseContextIndex.SecondContext, Assert.Single(view.SnapshotLayout.Rows).DatabaseContext);
            Assert.Empty(view.MemorizedTracks[0].TrackDBList);
            Assert.Single(view.DatabaseContexts);

            // Setting a context with an empty Guid removes that index instead of storing it.
            view.SetDatabaseContexts(new DatabaseContextIndexed { Id = Guid.Empty, Index = DatabaseContextIndex.FirstContext });
            Assert.Empty(view.DatabaseContexts);
            view.RemoveMemorizedTrack(1);
            Assert.Empty(view.MemorizedTracks);
            Assert.Throws<ArgumentNullException>(() => view.SetSnapshotLayout(null));

            // Layout rows are keyed by RowPosition. Replacing Row1 drops "a" and appends "c" at
            // the end, which gives b then c.
            var snapshot = new Snapshot().AddRangeLayoutRows(new List<Snapshot.LayoutRow> { new Snapshot.LayoutRow("a", RowPosition.Row1, false), new Snapshot.LayoutRow("b", RowPosition.Row2, false) });
            snapshot.ReplaceByKeyLayoutRows(new Snapshot.LayoutRow("c", RowPosition.Row1, true));
            Assert.Equal(new[] { "b", "c" }, snapshot.LayoutRows.Select(r => r.Text));
            snapshot.RemoveByKeyLayoutRows(RowPosition.Row2);
            Assert.Equal("c", Assert.Single(snapshot.LayoutRows).Text);
        }

        [Fact]
        public void D11_SnapshotsOnATrack()
        {
            var track = new Track();
            var snaps = Enumerable.Range(0, 4).Select(i => new Snapshot { StaffID = i }).ToList();
            // Snapshots take orderings 0 to 3 in the order they are added.
            snaps.ForEach(track.AddSnapshot);
            Assert.Equal(new[] { 0, 1, 2, 3 }, track.ActiveSnapshots.Select(s => s.Ordering));

            // MoveSnapshot places the second snapshot directly after the first: moving 3 after 0
            // gives 0, 3, 1, 2 and marks the moved one Modified. A null anchor moves it to the
            // front, giving 2, 0, 3, 1.
            track.MoveSnapshot(snaps[0], snaps[3]);
            Assert.Equal(new[] { 0, 3, 1, 2 }, track.ActiveSnapshots.Select(s => s.StaffID));
            Assert.True(snaps[3].State.HasFlag(State.Modified));
            track.MoveSnapshot(null, snaps[2]);
            Assert.Equal(new[] { 2, 0, 3, 1 }, track.ActiveSnapshots.Select(s => s.StaffID));

            // Marking a snapshot Deleted pushes its Ordering to int.MaxValue and hides it from
            // ActiveSnapshots.
            snaps[0].State = State.Deleted;
            Assert.Equal(int.MaxValue, snaps[0].Ordering);
            Assert.Equal(new[] { 2, 3, 1 }, track.ActiveSnapshots.Select(s => s.StaffID));
            // Removing an unknown snapshot returns false. After the removal the remaining
            // snapshots are numbered 0 and 1 again.
            Assert.True(track.RemoveSnapshot(snaps[3]));
            Assert.False(track.RemoveSnapshot(new Snapshot()));
            Assert.Equal(new[] { 0, 1 }, track.ActiveSnapshots.Select(s => s.Ordering));
            // AddSnapshots appends after the existing snapshots.
            track.AddSnapshots(new[] { new Snapshot { StaffID = 9 } });
            Assert.Equal(9, track.ActiveSnapshots.Last().StaffID);
            track.RemoveSnapshots(new[] { snaps[1], snaps[2] });
            Assert.Equal(new[] { 9 }, track.ActiveSnapshots.Select(s => s.StaffID));
            // A null snapshot, or a move with both arguments null, throws ArgumentException. A
            // Track built from null has no snapshot list, and one built from a MemorizedTrack
            // takes its Ordering (5).
            Assert.Throws<ArgumentException>(() => track.AddSnapshot(null));
            Assert.Throws<ArgumentException>(() => track.MoveSnapshot(null, null));
            Assert.Null(new Track(null).ActiveSnapshots);
            Assert.Equal(5, new Track(new MemorizedTrack(5)).Ordering);
        }

        [Fact]
        public void D12_PhotoBoardCloneAndCopy()
        {
            var view = View();
            // Clone keeps every ID but creates new track and context objects in its own list, so
            // removing a track from the clone leaves the original untouched.
            var clone = (MemorizedView)view.Clone();
            Assert.Equal(view.ID, clone.ID);
            Assert.Equal(view.SnapshotLayout.ID, clone.SnapshotLayout.ID);
            Assert.NotSame(view.MemorizedTracks[0], clone.MemorizedTracks[0]);
            Assert.Equal(view.MemorizedTracks[0].ID, clone.MemorizedTracks[0].ID);
            Assert.NotSame(view.DatabaseContexts[0], clone.DatabaseContexts[0]);
            clone.RemoveMemorizedTrack(1);
            Assert.Single(view.MemorizedTracks);

            // Copy gives the view a new ID and points the copied tracks at that new ID.
            var copy = (MemorizedView)view.Copy();
            Assert.NotEqual(view.ID, copy.ID);
            Assert.Equal(copy.ID, copy.MemorizedTracks[0].ViewID);
            // The layout, its rows, the tracks and their track databases get new IDs too.
            Assert.NotEqual(view.SnapshotLayout.ID, copy.SnapshotLayout.ID);
            Assert.NotEqual(view.SnapshotLayout.Rows[0].ID, copy.SnapshotLayout.Rows[0].ID);
            Assert.NotEqual(view.MemorizedTracks[0].ID, copy.MemorizedTracks[0].ID);
            Assert.NotEqual(view.MemorizedTracks[0].TrackDBList[0].ID, copy.MemorizedTracks[0].TrackDBList[0].ID);

            var track = new Track();
            track.AddSnapshot(new Snapshot());
            // For Track and BoardView, Clone shares the child list by reference, while Copy
            // assigns a new ID. The same split holds for a single Snapshot.
            Assert.Same(track.Snapshots, ((Track)track.Clone()).Snapshots);
            Assert.NotEqual(track.ID, ((Track)track.Copy()).ID);
            var board = new BoardView { Tracks = new List<Track> { track } };
            Assert.Same(board.Tracks, ((BoardView)board.Clone()).Tracks);
            Assert.NotEqual(board.ID, ((BoardView)board.Copy()).ID);
            var snapshot = new Snapshot();
            Assert.Equal(snapshot.ID, ((Snapshot)snapshot.Clone()).ID);
            Assert.NotEqual(snapshot.ID, ((Snapshot)snapshot.Copy()).ID);
        }

        [Fact]
        public void D13_PieEvents()
        {
            var raised = new List<string>();
            var pieEvent = new Event();
            pieEvent.PropertyChanged += (s, e) => raised.Add(e.PropertyName);
            // Setting the same EventId twice raises one notification, so events fire only when the
            // value changes.
            pieEvent.EventId = "E1";
            pieEvent.EventId = "E1";
            pieEvent.Date2Backup = true;
            pieEvent.isEdit = true;
            var procedure = new EventProcedure("PEAR");
            // These three assignments, procedure then null then FSPLIT, produce two notifications.
            pieEvent.EventProcedure = procedure;
            pieEvent.EventProcedure = null;
            pieEvent.EventProcedure = new EventProcedure("FSPLIT");
            Assert.Equal(new[] { "EventId", "Date2Backup", "isEdit", "EventProcedure", "EventProcedure" }, raised);
            Assert.NotSame(procedure, pieEvent.EventProcedure);
            // FSPLIT's name equals its key.
            Assert.Equal(("FSPLIT", "FSPLIT", "PEAR"), (pieEvent.EventProcedure.ProcedureKey, pieEvent.EventProcedure.ProcedureName, procedure.ProcedureKey));

            // An unknown key gives an empty ToString, and reading its ProcedureName throws
            // KeyNotFoundException, so names come from the fixed list of 9 procedures.
            var unknown = new EventProcedure("NOPE");
            Assert.Equal(string.Empty, unknown.ToString());
            Assert.Throws<KeyNotFoundException>(() => unknown.ProcedureName);
            // The copy constructor takes the key from the given procedure and rejects null.
            Assert.Equal("PTEXPPEAR", new EventProcedure(procedure).ProcedureName);
            Assert.Throws<ArgumentNullException>(() => new EventProcedure((EventProcedure)null));
            Assert.Equal(9, EventProcedure.ProcedureList.Count);

            // The allowed modules are 11 types, numbered 1 to 11 in order.
            var modules = Event.GetAllowedModules();
            Assert.Equal(11, modules.Count);
            Assert.Equal(Enumerable.Range(1, 11), modules.Select(m => (int)m.ModuleType));

            var path = new FilePath();
            var changed = new List<string>();
            path.PropertyChanged += (s, e) => changed.Add(e.PropertyName);
            // An equal KeyValuePair raises nothing the second time, and setting EventId raises no
            // notification at all.
            path.DataSet = new KeyValuePair<int, string>(1, "A");
            path.DataSet = new KeyValuePair<int, string>(1, "A");
            path.ImportExportFileName = "in.csv";
            path.EventId = 4;
            Assert.Equal(new[] { "DataSet", "ImportExportFileName" }, changed);

            // LogModule only holds what it is given: the same event instance and the message list.
            var log = new LogModule { Event = pieEvent, MessageLog = new List<MessageLog> { new MessageLog() }, DateTime = Day };
            Assert.Same(pieEvent, log.Event);
            Assert.Single(log.MessageLog);
        }

        [Fact]
        public void D14_ReportSetups()
        {
            // Each setup type fixes its own ReportID, except RosterReportSetup, which takes the ID
            // as an argument.
            Assert.Equal(MemorisedSettings.ReportType.DUEDATE, new SDB4ReportSetup(1, null, false, "").ReportID);
            Assert.Equal(MemorisedSettings.ReportType.WRKSHEET, new AssigmentSheetReportSetup(1, null, false, "").ReportID);
            Assert.Equal(MemorisedSettings.ReportType.AUTOMATICRECODINGSETUP, new AutomaticRecodingSetup().ReportID);
            Assert.Equal(MemorisedSettings.ReportType.TEAMROLES, new TeamRolesListReportSetup(1, null, false, "").ReportID);
            Assert.Equal(MemorisedSettings.ReportType.SCHEDULES, new RosterReportSetup(MemorisedSettings.ReportType.SCHEDULES, 1, 2, true, "r").ReportID);
            var mine = new MyRequestsSetup(MemorisedSettings.ReportType.MYREQUESTS, 5, Day, 3);
            // The constructor arguments fill StaffID, BeginPeriod and HomeGroupID, and Culture
            // stays 0.
            Assert.Equal((MemorisedSettings.ReportType.MYREQUESTS, 5, Day, 3, 0), (mine.ReportID, mine.StaffID, mine.BeginPeriod, mine.HomeGroupID, mine.Culture));

            var timesheet = new TimesheetReportSetup(1033, 1, false, "t")
            {
                SumFilter = new List<TimesheetReportSetup.SumFilterRow> { new TimesheetReportSetup.SumFilterRow { FilterType = TimesheetReportSetup.FilterType.Selected, CodeType = "WP", SelectedCodes = new List<int> { 4 } } }
            };
            // The timesheet setup fixes ReportID to TIMESHEET, defaults the highlight colour to
            // 65535 and leaves the SDB field type NotSet.
            Assert.Equal((MemorisedSettings.ReportType.TIMESHEET, 65535, TimesheetReportSetup.SDBFieldType.NotSet), (timesheet.ReportID, timesheet.HighlightExceedColor.Value, timesheet.SDBFieldValue));
            Assert.Equal(TimesheetReportSetup.FilterType.Selected, timesheet.SumFilter[0].FilterType);
            // The sign-off filter accepts the timesheet setup's SumFilter rows directly, so both
            // use the same row type.
            var signOff = new SignOffTimesheetsFilter { SumFilter = timesheet.SumFilter };
            Assert.Equal("WP", signOff.SumFilter[0].CodeType);
        }
    }
}
