/*
 * Checks schedule-side types: schedule headers, work episodes with their note change tracking, ESS
 * requests, holidays, tasks, audit and filter comparers, and request and statistic grid rows.
 * Small builders supply the fixtures. Code makes an eight-hour WP code, Note makes a note in Added
 * state, and RoundTrip pushes a value through BinaryFormatter and back to show which fields
 * survive serialization. Cloning facts pair Clone<T>(true), expected to yield new child instances,
 * with Clone<T>(false), expected to share them. Facts share no mutable state, and dates are built
 * from the static Day anchor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using PelsaVik.Core.CommonTypes;
using PelsaVik.Core.CommonTypes.Base;
using PelsaVik.Core.CommonTypes.CodeSetup;
using PelsaVik.Core.CommonTypes.Common;
using PelsaVik.Core.CommonTypes.EssRequests;
using PelsaVik.Core.CommonTypes.Hierarchy;
using PelsaVik.Core.CommonTypes.Interfaces;
using PelsaVik.Core.CommonTypes.Schedules;
using PelsaVik.Core.CommonTypes.Staffs;
using PelsaVik.Core.CommonTypes.Tasks;
using Xunit;
using static PelsaVik.Core.CommonTypes.Base.PolyObject;
using static PelsaVik.Core.CommonTypes.Schedules.Schedule;
using CodeSource = PelsaVik.Core.CommonTypes.EssRequests.CodeSource;
using Task = PelsaVik.Core.CommonTypes.Tasks.Task;

namespace PelsaVik.Tests
{
    /// <summary>
    /// Jobs B1-B15: schedules, episodes, ESS requests, tasks, grid rows.
    /// </summary>
    public class ScheduleTests
    {
        private static readonly DateTime Day = new DateTime(2026, 4, 6);

        /// <summary>
        /// Builds a code whose code string doubles as ShiftCode and starts the descriptor. It has 8
        /// hours, WorkPaid WP and a default 08:00 to 16:00 window that callers may override.
        /// </summary>
        private static ScheduleCode Code(int id, string code, string start = "08:00", string end = "16:00") =>
            new ScheduleCode { ID = id, Code = code, ShiftCode = code, Descriptor = code + " shift", TimeStart = start, TimeEnd = end, Hours = 8m, WorkPaid = "WP" };

        private static AdjustmentNote Note(int id, int type, string text) =>
            new AdjustmentNote { ID = id, NoteTypeID = type, Descriptor = text, State = ObjectState.Added };

        internal static T RoundTrip<T>(T value)
        {
            var formatter = new BinaryFormatter();
            using (var stream = new MemoryStream())
            {
                formatter.Serialize(stream, value);
                // The stream must be rewound after writing; otherwise Deserialize would start
                // reading at the end and find no data.
                stream.Position = 0;
                return (T)formatter.Deserialize(stream);
            }
        }

        [Fact]
        public void B1_ScheduleHeader_SetClone()
        {
            var group = new ScheduleGroup { ID = 2 };
            // Each Set call returns the schedule and copies the related ID. The trailing
            // SetGroup(null) leaves GroupID 2 and the same SchedGroup, so a null group is ignored.
            var schedule = new Schedule { ID = 7 }.SetGroup(group).SetUnit(new Unit { ID = 3 }).SetPosition(new Position { ID = 4 }).SetStaff(new Staff { ID = 5 }).SetGroup(null);
            Assert.Equal((2, 3, 4, 5), (schedule.GroupID, schedule.UnitID, schedule.PositionID.Value, schedule.StaffID));
            Assert.Same(group, schedule.SchedGroup);
            // Schedule equality goes by ID: two schedules with ID 7 are equal whatever else
            // differs, and two with the default ID are not. The hash ignores StaffID.
            Assert.True(schedule.Equals(schedule, new Schedule { ID = 7 }));
            Assert.False(schedule.Equals(new Schedule(), new Schedule()));
            Assert.Equal(schedule.GetHashCode(schedule), schedule.GetHashCode(new Schedule { ID = 7, StaffID = 9 }));

            schedule.WorkEpisodes = new List<WorkEpisode> { new WorkEpisode(WorkEpisode.EpisodeTypeEnum.SchDay) { ID = 1 } };
            // A deep clone copies each episode, while a shallow clone shares the episode list.
            var deep = schedule.Clone<Schedule>(true);
            Assert.NotSame(schedule.WorkEpisodes[0], deep.WorkEpisodes[0]);
            Assert.Equal(1, deep.WorkEpisodes[0].ID);
            Assert.Same(schedule.WorkEpisodes, schedule.Clone<Schedule>(false).WorkEpisodes);

            schedule.RosterRoleID = 3;
            // ScheduleEx takes ID, group and role from the schedule and the extra number as
            // Grpunitpk. Built from a null schedule, it has Grpunitpk 0.
            var ex = new ScheduleEx(schedule, 12, SelectionType.ByGroup);
            Assert.Equal((7, 2, 12, 3), (ex.ID, ex.GroupID, ex.Grpunitpk, ex.RosterRoleID.Value));
            Assert.Equal(0, new ScheduleEx(null, SelectionType.ByGroup).Grpunitpk);
        }

        [Fact]
        public void B2_EditEpisode_WithChangeTracking()
        {
            var episode = new WorkEpisode(WorkEpisode.EpisodeTypeEnum.Adjustment);
            // IsNoteOnlyChanged has three values: null while nothing has changed, true after
            // changes to notes alone, and false once another field changes, as setting Hours
            // shows.
            Assert.Null(episode.IsNoteOnlyChanged);
            episode.AddNote(Note(1, 3, "late"));
            Assert.True(episode.IsNoteOnlyChanged);
            Assert.True(episode.IsNoteExist);
            episode.Hours = 4m;
            Assert.False(episode.IsNoteOnlyChanged);

            // TimeStart 24:00 counts as an empty start, while an empty TimeEnd is stored as empty
            // yet IsEndsEmpty stays false. A value that is not a time throws FormatException.
            episode.TimeStart = "24:00";
            episode.TimeEnd = "";
            Assert.True(episode.IsStartsEmpty);
            Assert.False(episode.IsEndsEmpty);
            Assert.Equal(string.Empty, episode.TimeEnd);
            Assert.Throws<FormatException>(() => episode.TimeEnd = "late");

            // An adjustment keeps its own hours; a roster day takes the code's.
            var code = Code(9, "D");
            // SetCode copies ID, code and descriptor. SetScheduledTimeFrame then overrides hours,
            // times and WorkPaid from the second code.
            episode.SetCode(code).SetScheduledTimeFrame(new ScheduleCode { Hours = 6m, TimeStart = "07:00", TimeEnd = "13:00", WorkPaid = "IP" });
            Assert.Equal((9, "D", "D shift"), (episode.SCodeID.Value, episode.Code, episode.Descriptor));
            Assert.Equal((6m, "07:00", "13:00", "IP"), (episode.Hours, episode.TimeStart, episode.TimeEnd, episode.WorkPaid));
            Assert.Equal(8m, new WorkEpisode(WorkEpisode.EpisodeTypeEnum.SchDay).SetCode(code).Hours);
            Assert.Equal(4m, new WorkEpisode(WorkEpisode.EpisodeTypeEnum.Adjustment) { Hours = 4m }.SetCode(code).Hours);

            // RemoveAllNotes returns how many notes matched the predicate: 2 for the two type-0
            // notes, and 0 when none match.
            episode.AddNotes(new[] { Note(2, 0, "a"), Note(3, 0, "b") });
            Assert.Equal(2, episode.RemoveAllNotes(n => n.NoteTypeID == 0));
            Assert.Equal(0, episode.RemoveAllNotes(n => n.ID == 99));
            episode.ClearNotes();
            Assert.Empty(episode.Notes);
            Assert.False(episode.IsNoteExist);
            // A note passed to the constructor does not set IsNoteExist, unlike AddNote.
            Assert.False(new WorkEpisode(WorkEpisode.EpisodeTypeEnum.SchDay, new List<AdjustmentNote> { Note(4, 2, "x") }).IsNoteExist);

            // A note edit alone counts as a note-only change.
            var edited = new WorkEpisode(WorkEpisode.EpisodeTypeEnum.Adjustment, new List<AdjustmentNote> { new AdjustmentNote { ID = 5, NoteTypeID = 1 } });
            Assert.Null(edited.IsNoteOnlyChanged);
            edited.Notes[0].Descriptor = "changed";
            Assert.True(edited.IsNoteOnlyChanged);
            // A later non-note change, such as GroupID, turns the flag false.
            edited.GroupID = 22;
            Assert.False(edited.IsNoteOnlyChanged);

            // An identity-field change is tracked and tracking goes on after it.
            var loaded = new WorkEpisode(WorkEpisode.EpisodeTypeEnum.Adjustment);
            // SetCode on a fresh episode counts as a full change. So does setting Hours after
            // UnitID was given in the initializer.
            loaded.SetCode(code);
            Assert.False(loaded.IsNoteOnlyChanged);
            loaded = new WorkEpisode(WorkEpisode.EpisodeTypeEnum.Adjustment) { UnitID = 2 };
            loaded.Hours = 5m;
            Assert.False(loaded.IsNoteOnlyChanged);
        }

        [Fact]
        public void B2_DeepClone_OwnsNotesAndScheduleCode()
        {
            var code = Code(9, "D");
            var episode = new WorkEpisode(WorkEpisode.EpisodeTypeEnum.Adjustment, 5, 1, Day, 9, code) { ChangedProperties = WorkEpisode.TimesheetChangedProperty.Hours };
            episode.AddNote(Note(1, 2, "n"));
            // The deep copy gets its own notes and its own SCode with the same ID, and keeps
            // ChangedProperties. A shallow copy shares SCode.
            var copy = episode.Clone<WorkEpisode>(true);
            Assert.NotSame(episode.Notes[0], copy.Notes[0]);
            Assert.NotSame(code, copy.SCode);
            Assert.Equal(9, copy.SCode.ID);
            Assert.Equal(WorkEpisode.TimesheetChangedProperty.Hours, copy.ChangedProperties);
            Assert.Same(code, episode.Clone<WorkEpisode>(false).SCode);

            // The copy tracks its own note edits and leaves the original's flag as it was.
            var loaded = new WorkEpisode(WorkEpisode.EpisodeTypeEnum.Adjustment, new List<AdjustmentNote> { new AdjustmentNote { ID = 5, NoteTypeID = 1 } });
            var loadedCopy = loaded.Clone<WorkEpisode>(true);
            loadedCopy.Notes[0].Descriptor = "changed";
            Assert.True(loadedCopy.IsNoteOnlyChanged);
            Assert.Null(loaded.IsNoteOnlyChanged);
            loadedCopy.GroupID = 3;
            Assert.False(loadedCopy.IsNoteOnlyChanged);
            Assert.Null(loaded.IsNoteOnlyChanged);
        }

        [Fact]
        public void B3_BinaryRoundTrip()
        {
            // A ScheduleDay keeps its ID, code, descriptor, date, staff, schedule, code ID and row
            // number through the round trip, and its SCode's end time comes back as well.
            var day = RoundTrip(new ScheduleDay(Day, Code(9, "D"), 5, 11, 9) { ID = 3, Code = "D", Descriptor = "d", RowNumber = RowNumber.SecondLine });
            Assert.Equal((3, "D", "d", Day, 5, 11, 9), (day.ID, day.Code, day.Descriptor, day.RostDate, day.StaffID, day.ScheduleID, day.SCodeID.Value));
            Assert.Equal(RowNumber.SecondLine, day.RowNumber);
            Assert.Equal("16:00", day.SCode.TimeEnd);

            var episode = new WorkEpisode(WorkEpisode.EpisodeTypeEnum.Adjustment, 5, 11, Day, null, null) { Code = "E", TimeStart = "09:00", Hours = 3m, GroupID = 2, WorkPaid = "WP", RecodeRuleID = 4 };
            episode.AddNote(Note(1, 2, "note"));
            // The episode keeps code, start, hours, group, WorkPaid, notes and RecodeRuleID. SCode
            // stays null because none was given, and the note-change flag matches the original's.
            var episodeBack = RoundTrip(episode);
            Assert.Equal(("E", "09:00", 3m, 2, "WP"), (episodeBack.Code, episodeBack.TimeStart, episodeBack.Hours, episodeBack.GroupID, episodeBack.WorkPaid));
            Assert.Equal("note", Assert.Single(episodeBack.Notes).Descriptor);
            Assert.Equal(4, episodeBack.RecodeRuleID);
            Assert.Null(episodeBack.SCode);
            Assert.Equal(episode.IsNoteOnlyChanged, episodeBack.IsNoteOnlyChanged);

            // A request built from the episode takes its code E and group 2. The RowVersion bytes
            // and the replaced episode survive serialization.
            var request = new EssRequest(episode) { ID = 8, Note = "n", Status = ESSStatus.Hold, NStage = Stage.Late, RowVersion = new System.Data.Linq.Binary(new byte[] { 1, 2 }), ReplacedWorkEpisode = episode };
            var requestBack = RoundTrip(request);
            Assert.Equal((8, "E", "n", ESSStatus.Hold, Stage.Late, 2), (requestBack.ID, requestBack.Code, requestBack.Note, requestBack.Status, requestBack.NStage, requestBack.GroupID));
            Assert.Equal(new byte[] { 1, 2 }, requestBack.RowVersion.ToArray());
            Assert.Equal("E", requestBack.ReplacedWorkEpisode.Code);
            // DeletedAdjustment goes through Contracts.RoundTrip instead of BinaryFormatter and
            // keeps its schedule ID and date.
            var deleted = Contracts.RoundTrip(new DeletedAdjustment(11, Day));
            Assert.Equal((11, Day), (deleted.ScheduleID, deleted.RostDate));
        }

        [Fact]
        public void B4_EpisodeAndNoteComparers()
        {
            // The by-ID note comparer matches on ID alone and treats null as unequal.
            // AdjustmentNoteComparer ignores ID and compares type and descriptor.
            Assert.True(new AdjustmentNoteByIDComparer().Equals(Note(1, 2, "a"), Note(1, 3, "b")));
            Assert.False(new AdjustmentNoteByIDComparer().Equals(Note(1, 2, "a"), null));
            Assert.True(new AdjustmentNoteComparer().Equals(Note(1, 2, "a"), Note(2, 2, "a")));
            Assert.False(new AdjustmentNoteComparer().Equals(Note(1, 2, "a"), Note(1, 2, "b")));

            WorkEpisode Ep(int staff, int unit, int? sCode, string paid = "WP") =>
                new WorkEpisode(WorkEpisode.EpisodeTypeEnum.SchDay, staff, 1, Day, sCode, null) { UnitID = unit, WorkPaid = paid };
            // This comparer ignores UnitID in both Equals and GetHashCode, but it separates
            // episodes with different code IDs, 9 versus 8.
            var byCode = new WrkEpsRostDayStaffIdRowNumSchCodeIdIEqualityComparer();
            Assert.True(byCode.Equals(Ep(5, 1, 9), Ep(5, 2, 9)));
            Assert.False(byCode.Equals(Ep(5, 1, 9), Ep(5, 1, 8)));
            Assert.Equal(byCode.GetHashCode(Ep(5, 1, 9)), byCode.GetHashCode(Ep(5, 2, 9)));

            // With true, an episode whose WorkPaid is NN compares unequal to one without it in
            // either argument order, even though staff, unit and day match. With the default
            // constructor the same pair is equal despite the differing code IDs. A different unit
            // makes them unequal.
            var byUnit = new WrkEpsRostDayUnitIDStaffIDRowNumIEqualityComparer(true);
            Assert.False(byUnit.Equals(Ep(5, 1, 9, "NN"), Ep(5, 1, 8)));
            Assert.False(byUnit.Equals(Ep(5, 1, 9), Ep(5, 1, 8, "NN")));
            Assert.True(new WrkEpsRostDayUnitIDStaffIDRowNumIEqualityComparer().Equals(Ep(5, 1, 9), Ep(5, 1, 8, "NN")));
            Assert.False(byUnit.Equals(Ep(5, 1, 9), Ep(5, 2, 9)));

            var later = new WorkEpisode(WorkEpisode.EpisodeTypeEnum.SchDay, 5, 1, Day.AddDays(3).AddHours(5), null, null);
            // Compare returns the difference in days, 3, and ignores the extra five hours. A null
            // argument throws ArgumentNullException.
            Assert.Equal(3, new WorkEpisodeRostDayIComparer().Compare(later, Ep(5, 1, 1)));
            Assert.Throws<ArgumentNullException>(() => new WorkEpisodeRostDayIComparer().Compare(null, later));

            // Audit episodes compare equal across a code differing only in case, a date differing
            // only in time of day, a different second constructor argument, and notes with
            // different IDs but the same type and text. A different episode type or null makes
            // them unequal.
            var audit = new AuditWorkEpisode(WorkEpisode.EpisodeTypeEnum.SchDay, 1) { Code = "d", RostDate = Day, Notes = new List<AdjustmentNote> { Note(1, 2, "a") } };
            Assert.True(audit.Equals(new AuditWorkEpisode(WorkEpisode.EpisodeTypeEnum.SchDay, 2) { Code = "D", RostDate = Day.AddHours(3), Notes = new List<AdjustmentNote> { Note(9, 2, "a") } }));
            Assert.False(audit.Equals(new AuditWorkEpisode(WorkEpisode.EpisodeTypeEnum.Adjustment, 1) { Code = "d", RostDate = Day }));
            Assert.False(audit.Equals(null));
        }

        [Fact]
        public void B5_AdjustmentNote_FormatAndValidate()
        {
            var note = new AdjustmentNote { Descriptor = "a" + Environment.NewLine + "b\nc\td", NoteTypeID = 1 };
            // FormattedDescriptor replaces Environment.NewLine, a bare \n and a tab each with >>.
            Assert.Equal("a>>b>>c>>d", note.FormattedDescriptor);
            Assert.True(note.IsObjectValid(out _));
            // A note without a type ID is invalid, and so is one whose descriptor runs to 241
            // characters.
            Assert.False(new AdjustmentNote { Descriptor = "x" }.IsObjectValid(out _));
            Assert.False(new AdjustmentNote { Descriptor = new string('x', 241), NoteTypeID = 1 }.IsObjectValid(out _));
        }

        [Fact]
        public void B6_Holidays()
        {
            // The holiday runs from Day until 23:59 that day. A night code from 22:00 to 06:00,
            // rostered the evening before, crosses into it and counts, while a day code two days
            // earlier does not. A null code or one with empty times does not count, but a 00:00 to
            // 00:00 code on the day does.
            var christmas = new Holiday(Day, Day.AddHours(23).AddMinutes(59));
            Assert.True(christmas.IsTimesheetHoliday(Code(1, "N", "22:00", "06:00"), Day.AddDays(-1)));
            Assert.False(christmas.IsTimesheetHoliday(Code(1, "D"), Day.AddDays(-2)));
            Assert.False(christmas.IsTimesheetHoliday(null, Day));
            Assert.False(christmas.IsTimesheetHoliday(Code(1, "X", "", ""), Day));
            Assert.True(christmas.IsTimesheetHoliday(Code(1, "X", "00:00", "00:00"), Day));

            // At least two hours of the day after the segment start must fall in the holiday.
            var shortHoliday = new Holiday(Day, Day.AddHours(1));
            // The 8-hour segment starting at 23:00 the evening before ends at 07:00. That puts 7
            // hours into the full-day holiday but only 1 hour into the one-hour holiday.
            var night = new Segment { StartTime = TimeSpan.FromHours(23), Hours = 8m };
            Assert.True(christmas.IsRosterHoliday(night, Day.AddDays(-1)));
            Assert.False(shortHoliday.IsRosterHoliday(night, Day.AddDays(-1)));
            Assert.False(christmas.IsRosterHoliday(null, Day));

            var morning = new Segment { StartTime = TimeSpan.FromHours(7), Hours = 8m };
            var early = new Segment { StartTime = TimeSpan.FromHours(1), Hours = 3m };
            // A morning segment on the day counts. The 3-hour segment at 01:00, passed with the
            // previous day, still counts when the main segment is the morning one. A 1.5-hour
            // segment at 23:00 on the day ends at 00:30, leaving only 59 minutes inside the
            // holiday, and does not count. Without a main segment the result is false.
            Assert.True(christmas.IsStatisticAndGapsHoliday(morning, Day, morning));
            Assert.True(christmas.IsStatisticAndGapsHoliday(early, Day.AddDays(-1), morning));
            Assert.False(christmas.IsStatisticAndGapsHoliday(new Segment { StartTime = TimeSpan.FromHours(23), Hours = 1.5m }, Day, morning));
            Assert.False(christmas.IsStatisticAndGapsHoliday(morning, Day, null));

            // A default start date throws ArgumentException. The parameterless Holiday reports the
            // night segment as a roster holiday.
            Assert.Throws<ArgumentException>(() => new Holiday(default(DateTime), Day));
            Assert.True(new Holiday().IsRosterHoliday(night, Day));
        }

        [Fact]
        public void B7_ScheduleAuditEquality()
        {
            // Audit equality ignores Station and DateEdit and gives the same hash for both audits.
            // A differing RecodeRuleID makes two audits unequal, and null is unequal.
            IEqualityComparer<SchAudit> comparer = new SchAudit();
            var a = new SchAudit { UserName = "u", SCodeNew = "D", StaffID = 5, Station = "s1", DateEdit = Day };
            var b = new SchAudit { UserName = "u", SCodeNew = "D", StaffID = 5, Station = "s2", DateEdit = Day.AddDays(1) };
            Assert.True(comparer.Equals(a, b));
            Assert.Equal(a.GetHashCode(), b.GetHashCode());
            b.RecodeRuleID = 1;
            Assert.False(comparer.Equals(a, b));
            Assert.False(comparer.Equals(a, null));
        }

        [Fact]
        public void B8_FiltersValidationCodeTypes()
        {
            IEqualityComparer<ScheduleFilter> filters = new ScheduleFilter();
            var filter = new ScheduleFilter { ID = 3, Name = "Nights" };
            // Filters are equal and hash alike by ID, whatever their names. Compare orders by ID,
            // and the Name comparer in descending order puts Nights before Days.
            Assert.True(filters.Equals(filter, new ScheduleFilter { ID = 3, Name = "x" }));
            Assert.Equal(filters.GetHashCode(filter), filters.GetHashCode(new ScheduleFilter { ID = 3, Name = "Days" }));
            Assert.True(filter.Compare(new ScheduleFilter { ID = 1 }, filter) < 0);
            Assert.True(filter.GetComparer("Name", ListSortDirection.Descending).Compare(filter, new ScheduleFilter { Name = "Days" }) < 0);

            // NotSet is valid, while the first other enum value makes the validation invalid.
            Assert.True(new ScheduleValidation(ScheduleValidationResult.NotSet).IsValid);
            Assert.False(new ScheduleValidation(Enum.GetValues(typeof(ScheduleValidationResult)).Cast<ScheduleValidationResult>().First(v => v != ScheduleValidationResult.NotSet), 1, null, 2).IsValid);

            // CodeType maps its string to an ID: IP gives 1 and an unknown string gives -1.
            // Compare orders by ID. The type table holds 8 entries, with X$ at index 7.
            Assert.Equal(1, new CodeType("IP").ID);
            Assert.Equal(-1, new CodeType("ZZ").ID);
            Assert.True(new CodeType().Compare(new CodeType(1, "IP"), new CodeType(6, "X$")) < 0);
            Assert.Equal("X$", ScheduleCodeTypes.CodeTypes[7]);
            Assert.Equal(8, ScheduleCodeTypes.CodeTypes.Count);
        }

        [Fact]
        public void B9_AdjustmentLine()
        {
            var adj = new WorkEpisode(WorkEpisode.EpisodeTypeEnum.Adjustment, 5, 1, Day, 9, Code(9, "D")) { ID = 4, Code = "D", Hours = 7m, GroupID = 2, TimeStart = "08:00" };
            adj.AddNote(Note(1, 2, "n"));
            // AdjustmentRecord uses the episode ID for both ID and AdjustmentID, copies hours,
            // group, code, start and notes, and exposes SecondLine as IsSecondRow. Setting
            // IsSecondRow to false moves the record back to FirstLine, and a null episode throws.
            var record = new AdjustmentRecord(adj, RowNumber.SecondLine);
            Assert.Equal((4, 4, 7m, 2, "D", "08:00"), (record.ID, record.AdjustmentID, record.Hours, record.GroupID, record.Code, record.TimeStart));
            Assert.True(record.IsSecondRow);
            Assert.True(record.IsNoteExist);
            Assert.Single(record.Notes);
            record.IsSecondRow = false;
            Assert.Equal(RowNumber.FirstLine, record.RowNumber);
            Assert.Throws<ArgumentNullException>(() => new AdjustmentRecord(null, RowNumber.FirstLine));

            // SetCode on an empty line fills code, times and hours from the code.
            var line = new AdjustmentRecord().SetCode(Code(3, "E", "14:00", "22:00"));
            Assert.Equal(("E", "14:00", "22:00", 8m), (line.Code, line.TimeStart, line.TimeEnd, line.Hours));
        }

        [Fact]
        public void B10_EssRequest()
        {
            var day = new ScheduleDay(Day, Code(9, "LV"), 5, 11, 9) { ID = 2, Code = "old" };
            // The request takes its code from the day's SCode, LV, over the day's own Code. A day
            // without SCode keeps its Code, and a null day still gives a Pending request.
            var request = new EssRequest(day);
            Assert.Equal(("LV", 5, 11, Day), (request.Code, request.StaffID, request.ScheduleID, request.RostDate));
            Assert.Equal("old", new EssRequest(new ScheduleDay { Code = "old" }).Code);
            Assert.Equal(ESSStatus.Pending, new EssRequest((ScheduleDay)null).Status);

            var episode = new WorkEpisode(WorkEpisode.EpisodeTypeEnum.SchDay, 5, 11, Day, null, null) { Code = "E", GroupID = 4 };
            // From an episode without SCode, the request keeps the episode's code and group and
            // marks its source SetDays. When the episode has an SCode, that code wins.
            var fromEpisode = new EssRequest(episode);
            Assert.Equal(("E", 4, CodeSource.SetDays), (fromEpisode.Code, fromEpisode.GroupID, fromEpisode.Source));
            Assert.Equal("LV", new EssRequest(new WorkEpisode(WorkEpisode.EpisodeTypeEnum.SchDay, 5, 11, Day, 9, Code(9, "LV")) { Code = "E" }).Code);

            // RosterChange reads as Post and Early as Early, while a stage value outside the enum
            // gives an empty string. PrintedFormattedNote turns line breaks and tabs into >>.
            Assert.Equal("Post", EssRequest.GetEssStage(Stage.RosterChange));
            Assert.Equal("Early", EssRequest.GetEssStage(Stage.Early));
            Assert.Equal(string.Empty, EssRequest.GetEssStage((Stage)9));
            Assert.Equal("a>>b>>c", new EssRequest { Note = "a" + Environment.NewLine + "b\tc" }.PrintedFormattedNote);
        }

        [Fact]
        public void B11_EssComparers()
        {
            var a = new EssRequest { RostDate = Day.AddHours(8), GroupID = 1, Source = CodeSource.EssRequest };
            var b = new EssRequest { RostDate = Day, GroupID = 1 };
            var c = new EssRequest { RostDate = Day, GroupID = 2 };
            // RostDateGroupIDComparer ignores the time of day but not the group. The entered-code
            // comparer treats a and c as equal, yet b and c as unequal, and throws on a null hash
            // argument. The request's own comparer matches b and c and rejects null. For the pairs
            // shown, the hashes agree regardless of a saved ID.
            Assert.True(new EssRequestRostDateGroupIDComparer().Equals(a, b));
            Assert.False(new EssRequestRostDateGroupIDComparer().Equals(b, c));
            Assert.True(new EssRequestRostDateEnteredCodeComparer().Equals(a, c));
            Assert.False(new EssRequestRostDateEnteredCodeComparer().Equals(b, c));
            Assert.Throws<ArgumentNullException>(() => new EssRequestRostDateEnteredCodeComparer().GetHashCode(null));
            Assert.True(a.Equals(b, c));
            Assert.False(a.Equals(b, null));
            var saved = new EssRequest { ID = 8, RostDate = Day, GroupID = 1 };
            Assert.Equal(new EssRequestRostDateGroupIDComparer().GetHashCode(a), new EssRequestRostDateGroupIDComparer().GetHashCode(saved));
            Assert.Equal(new EssRequestRostDateEnteredCodeComparer().GetHashCode(a), new EssRequestRostDateEnteredCodeComparer().GetHashCode(c));
            Assert.Equal(a.GetHashCode(a), a.GetHashCode(saved));
        }

        [Fact]
        public void B12_SignOffRows()
        {
            var request = new EssRequest { ID = 6, Code = "LV", StaffID = 5, Note = "n", GroupID = 3, Status = ESSStatus.Add, NStage = Stage.Late, ScheduleID = 101 };
            // EssWorkEpisode copies ID, code, staff, note, group and status, and its
            // NoteDescription starts empty.
            var row = new EssWorkEpisode(request);
            Assert.Equal((6, "LV", 5, "n", 3, ESSStatus.Add), (row.ID, row.Code, row.StaffID, row.Note, row.GroupID, row.Status));
            Assert.Equal(string.Empty, row.NoteDescription);

            // The NoteDescription setter turns line breaks into >> and leaves null as null.
            var signOff = new SignOffEssRequest(request) { NoteDescription = "a" + Environment.NewLine + "b" };
            Assert.Equal("a>>b", signOff.NoteDescription);
            Assert.Null(new SignOffEssRequest { NoteDescription = null }.NoteDescription);
            Assert.Equal((6, Stage.Late, 101), (signOff.ID, signOff.NStage, signOff.ScheduleID));
            var others = new List<SignOffEssRequest> { new SignOffEssRequest { ID = 9, StaffName = "A" }, signOff, new SignOffEssRequest { ID = 1, StaffName = "C" } };
            // Used as a comparer, the sign-off row orders by ID. The StaffName comparer in
            // descending order puts C before A and the row with no name last. Comparing against
            // null throws.
            others.Sort(signOff);
            Assert.Equal(new[] { 1, 6, 9 }, others.Select(o => o.ID));
            others.Sort(signOff.GetComparer("StaffName", ListSortDirection.Descending));
            Assert.Equal(new[] { 1, 9, 6 }, others.Select(o => o.ID));
            Assert.Throws<ArgumentNullException>(() => signOff.Compare(null, signOff));

            // SCode is redeclared here as a string; the sort takes that declaration.
            var coded = new SortedBindingList<SignOffEssRequest>(new[] { "N", "D", "E" }.Select(c => new SignOffEssRequest { SCode = c }).ToList());
            coded.Sort("SCode", ListSortDirection.Ascending);
            Assert.Equal(new[] { "D", "E", "N" }, coded.Select(o => o.SCode));
        }

        [Fact]
        public void B13_TaskWindows()
        {
            var data = new TaskAssignData(3, 4, Day.AddHours(10)) { IsMainNight = true };
            // With IsMainNight, the window runs from 23:00 on the selected day to 07:00 on the
            // next, whatever the selected hour. Clone keeps the selected date.
            Assert.Equal((3, 4, Day.AddHours(10)), (data.TaskTypeID, data.GroupID, data.SelectedDate));
            Assert.Equal(Day.AddHours(23), data.SegmentStart);
            Assert.Equal(Day.AddDays(1).AddHours(7), data.SegmentEnd);
            Assert.Equal(Day.AddHours(10), data.Clone().SelectedDate);

            var options = new TaskAssignOptions(1, 2, Day) { IsPrevPM = true, IsMainAM = true };
            // IsPrevPM starts the window at 15:00 the day before, and IsMainAM ends it at 15:00 on
            // the day. With no flags the start is midnight of the day, and IsPrevNight alone ends
            // the window at that midnight.
            Assert.Equal(Day.AddDays(-1).AddHours(15), options.SegmentStart);
            Assert.Equal(Day.AddHours(15), options.SegmentEnd);
            Assert.Equal(Day, new TaskAssignOptions(1, 2, Day).SegmentStart);
            Assert.Equal(Day, new TaskAssignOptions(1, 2, Day) { IsPrevNight = true }.SegmentEnd);

            var task = new Task { ID = 2, Code = "Lunch" };
            IEqualityComparer<Task> tasks = task;
            // Tasks are equal and hash alike by ID. Compare orders by ID, and the Code comparer
            // puts Lunch after Break. TaskAssignment keeps its episode type through a Contracts
            // round trip.
            Assert.True(tasks.Equals(task, new Task { ID = 2 }));
            Assert.False(tasks.Equals(task, null));
            Assert.Equal(tasks.GetHashCode(task), tasks.GetHashCode(new Task { ID = 2, Code = "Break" }));
            Assert.True(task.Compare(new Task { ID = 1 }, task) < 0);
            Assert.True(((IAllowSortByProperty<Task>)task).GetComparer("Code", ListSortDirection.Ascending).Compare(task, new Task { Code = "Break" }) > 0);
            Assert.Equal(WorkEpisode.EpisodeTypeEnum.RosterPlan, Contracts.RoundTrip(new TaskAssignment(WorkEpisode.EpisodeTypeEnum.RosterPlan)).EpisodeType);
        }

        [Fact]
        public void B14_RequestGridRows()
        {
            // A RequestRecord keeps the record type it is built with, and a StatusesRequestRecord
            // defaults to Request. Compare orders by ID, and the StaffOrdering comparer orders by
            // that field.
            var row = new RequestRecord(RequestRecordType.SubSet) { ID = 4 };
            Assert.Equal(RequestRecordType.SubSet, row.RequestRecordType);
            Assert.Equal(RequestRecordType.Request, new StatusesRequestRecord().RequestRecordType);
            Assert.True(row.Compare(new RequestRecord { ID = 1 }, row) < 0);
            Assert.True(row.GetComparer("StaffOrdering", ListSortDirection.Ascending).Compare(new RequestRecord { StaffOrdering = 1 }, row) < 0);

            // The source given to the constructor is reported for column 28, while column 29 reads
            // SetDays. SetCodeSource returns the source it sets, and column 40 is accepted without
            // an exception.
            var ess = new EssRequestRecord(CodeSource.FutureRequest);
            Assert.Equal(CodeSource.FutureRequest, ess.GetCodeSource(28));
            Assert.Equal(CodeSource.SetDays, ess.GetCodeSource(29));
            Assert.Equal(CodeSource.EssRequest, ess.SetCodeSource(3, CodeSource.EssRequest));
            Assert.Equal(CodeSource.EssRequest, ess.CodeSource3);
            ess.SetCodeSource(40, CodeSource.EssRequest);
            // SetOldValue stores column 31, but column 32 reads back empty, and GetCodeValue(0) is
            // empty too. Initialize resets the column sources to the given one and clears the old
            // codes. A parameterless record defaults to EarlyRequests.
            ess.SetOldValue(31, "N");
            ess.SetOldValue(32, "N");
            Assert.Equal("N", ess.GetOldCodeValue(31));
            Assert.Equal(string.Empty, ess.GetOldCodeValue(32));
            ess.Code5 = "D";
            Assert.Equal("D", ess.GetCodeValue(5));
            Assert.Equal(string.Empty, ess.GetCodeValue(0));
            ess.Initialize(CodeSource.SetDays);
            Assert.Equal(CodeSource.SetDays, ess.CodeSource3);
            Assert.Equal(string.Empty, ess.OldCode31);
            Assert.Equal(RecordTypeEnum.EarlyRequests, new EssRequestRecord().RecordType);
        }

        [Fact]
        public void B15_StatisticAndStaffingGapsRows()
        {
            // The constructor value, written as 1.5, fills the numbered code columns, both Code1
            // and Code31. ClearCodes empties them again.
            var stats = new StatisticRecord(1.5m) { FTE = 2m, AFTE = 1m, Code = "U" };
            Assert.Equal("1.5", stats.Code1);
            Assert.Equal("1.5", stats.Code31);
            // Copying into a gaps record keeps the codes, AFTE and Code. Its ID is negative, and
            // UnitOrdering defaults to int.MaxValue.
            var gaps = new StaffingGapsRecord(stats) { UnitID = 12, SegmentID = 3 };
            Assert.Equal(("1.5", 1m, "U"), (gaps.Code31, gaps.AFTE, gaps.Code));
            Assert.True(gaps.ID < 0);
            Assert.Equal(int.MaxValue, gaps.UnitOrdering);
            // HashCode depends only on UnitID and SegmentID. The pair 12 and 3 differs from 1 and
            // 23 although both digit strings read 123, and large values such as 50000 and 100000
            // give the same hash each time.
            Assert.Equal(new StaffingGapsRecord { UnitID = 12, SegmentID = 3 }.HashCode, gaps.HashCode);
            Assert.NotEqual(new StaffingGapsRecord { UnitID = 1, SegmentID = 23 }.HashCode, gaps.HashCode);
            Assert.Equal(new StaffingGapsRecord { UnitID = 50000, SegmentID = 100000 }.HashCode, new StaffingGapsRecord { UnitID = 50000, SegmentID = 100000 }.HashCode);
            // CompareTo gives 0 for the same unit and segment, 1 against a record with segment 0,
            // -1 the other way round, and 1 against null.
            Assert.Equal(0, gaps.CompareTo(new StaffingGapsRecord { UnitID = 12, SegmentID = 3 }));
            Assert.Equal(1, gaps.CompareTo(new StaffingGapsRecord { UnitID = 12 }));
            Assert.Equal(-1, new StaffingGapsRecord { UnitID = 12 }.CompareTo(gaps));
            Assert.Equal(1, gaps.CompareTo(null));
            stats.ClearCodes();
            Assert.Equal(string.Empty, stats.Code7);
        }
    }
}
