/*
 * Tests the core business-object layer: change tracking and state flags, equality by ID, property
 * access by name, cloning and attribute-based validation. They also cover the string, collection,
 * XML, colour, version, exception, configuration and lookup helpers. Each fact builds its own
 * objects and checks results only through public calls. A19 opens DatabaseContexts.config from the
 * test's base directory, so that file has to be present beside the test assembly.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Linq;
using PelsaVik.Core.CommonTypes.Base;
using PelsaVik.Core.CommonTypes.CodeSetup;
using PelsaVik.Core.CommonTypes.Common;
using PelsaVik.Core.CommonTypes.CustomAttributes;
using PelsaVik.Core.CommonTypes.DatabaseContextConfig;
using PelsaVik.Core.CommonTypes.Exceptions;
using PelsaVik.Core.CommonTypes.Extentions;
using PelsaVik.Core.CommonTypes.Hierarchy;
using PelsaVik.Core.CommonTypes.PolyAssemblyInfo;
using PelsaVik.Core.CommonTypes.PolySystem;
using PelsaVik.Core.CommonTypes.Reports.Setup;
using PelsaVik.Core.CommonTypes.Schedules;
using PelsaVik.Core.CommonTypes.Staffs;
using PelsaVik.Core.CommonTypes.Utils;
using Xunit;
using static PelsaVik.Core.CommonTypes.Base.PolyObject;
using static PelsaVik.Core.CommonTypes.Schedules.Schedule;

namespace PelsaVik.Tests
{
    /// <summary>
    /// Jobs A1-A21: base objects, extensions, utilities.
    /// </summary>
    public class BaseTests
    {
        [Fact]
        public void A1_ChangeTracking_OnlyWhileBound()
        {
            // State is still Unchanged after the object initializer has set Code.
            var unit = new Unit { Code = "A" };
            Assert.Equal(ObjectState.Unchanged, unit.State);

            var raised = new List<string>();
            unit.PropertyChanged += (s, e) => raised.Add(e.PropertyName);
            // Setting State does not show up in the raised list, and assigning the value Code
            // already holds raises nothing.
            unit.State = ObjectState.Added;
            unit.Code = "A";
            Assert.Empty(raised);
            // Each real change raises PropertyChanged once with the property's name, in the order
            // of the assignments, as the assertion below checks.
            unit.Code = "B";
            unit.ID = 5;
            unit.Descriptor = "d";
            unit.IsActive = false;
            Assert.Equal(new[] { "Code", "ID", "Descriptor", "IsActive" }, raised);
            // State is a flag set: Modified is OR-ed onto Added instead of replacing it, so an
            // edited new object still shows as added.
            Assert.Equal(ObjectState.Added | ObjectState.Modified, unit.State);
            // StateEquals finds one flag inside a combined value, and it returns false on a null
            // reference instead of throwing, which an instance method could not do.
            Assert.True(unit.StateEquals(ObjectState.Modified));
            Assert.False(((Unit)null).StateEquals(ObjectState.Unchanged));

            // Deleted combined with Modified still counts as deleted.
            var deleted = new Unit { State = ObjectState.Deleted | ObjectState.Modified };
            var list = new List<Unit> { unit, deleted, null };
            // NotDeleted drops both the deleted object and the null entry.
            Assert.Equal(new[] { unit }, list.NotDeleted());
            // Take(2) leaves out the null entry, and both remaining items carry Modified.
            Assert.True(list.Take(2).IsListModified());
            var cleared = new List<Unit> { unit, deleted };
            // ClearStates resets every item, so the same check now gives false.
            cleared.ClearStates();
            Assert.False(cleared.IsListModified());
        }

        [Fact]
        public void A2_EqualityByPositiveID()
        {
            // Both objects have ID 3 but different Codes, and they compare equal because equality
            // goes by ID.
            var a = new Unit { ID = 3, Code = "A" };
            var b = new Unit { ID = 3, Code = "B" };
            var unsaved = new Unit();
            Assert.True(a.Equals(a, b));
            // The same unsaved instance passed twice is still not equal, so objects without a
            // stored ID never match each other here.
            Assert.False(a.Equals(unsaved, unsaved));
            // A null argument gives false instead of throwing.
            Assert.False(a.Equals(a, null));
            // The hash comes from the ID, so two Schedules that differ only in StaffID hash alike,
            // even through a comparer called on a Unit.
            Assert.Equal(a.GetHashCode(new Schedule { ID = 3, StaffID = 1 }), a.GetHashCode(new Schedule { ID = 3, StaffID = 2 }));
            // GetHashCode throws on null, while Equals returned false for it.
            Assert.Throws<ArgumentNullException>(() => a.GetHashCode(null));
        }

        [Fact]
        public void A3_PropertyAccessByName()
        {
            var unit = new Unit();
            // Values are given as strings and converted to the property's type, and an unknown
            // name is ignored instead of throwing.
            unit.SetProperty("Census", "12");
            unit.SetProperty("Missing", "x");
            Assert.Equal("12", unit.GetProperty("Census"));
            // Lookup by name is case-sensitive: 'census' finds nothing and gives null.
            Assert.Null(unit.GetProperty("census"));
            // The string '2' is converted to the int that Decimals holds.
            unit.SetProperty("Decimals", "2");
            Assert.Equal(2, unit.Decimals);
            Assert.Contains(unit.Properties(), p => p.Name == "Census");
            // AssemblyPropertiesString writes each property in this text form, and the assertion
            // matches one entry as a substring.
            Assert.Contains("Property type: String. Property name: Census. Property value: 12", unit.AssemblyPropertiesString());

            var target = new Unit();
            // CopyProperties copies the values onto a second object of the same type.
            PolyObject.CopyProperties(unit, target);
            Assert.Equal("12", target.Census);
            var other = new ScheduleGroup();
            // Copying between two different types works through the common base type; the source's
            // ID was never set, so this only checks that the copy runs and leaves the target's ID
            // at NotSet.
            PolyObject.CopyProperties<PolyObject>(unit, other);
            Assert.Equal(NotSet, other.ID);
        }

        [Fact]
        public void A4_Clone_ShallowDeepAndObsolete()
        {
            var staff = new Staff { ID = 4, LastName = "Lee", PrimaryHiredCode = new ScheduleCode { ID = 7, Code = "D" } };
            // A shallow clone shares the referenced ScheduleCode instance with the original.
            var shallow = staff.Clone<Staff>(false);
            Assert.Same(staff.PrimaryHiredCode, shallow.PrimaryHiredCode);
            // A deep clone copies nested objects as new instances that keep their values.
            var deep = staff.Clone<Staff>(true);
            Assert.NotSame(staff.PrimaryHiredCode, deep.PrimaryHiredCode);
            Assert.Equal("D", deep.PrimaryHiredCode.Code);
            Assert.Equal("Lee", deep.LastName);
#pragma warning disable CS0618
            var copy = staff.Clone<Staff>();
#pragma warning restore CS0618
            Assert.Equal(4, copy.ID);
            Assert.Same(staff.PrimaryHiredCode, copy.PrimaryHiredCode);

            var schedule = new Schedule { SchedGroup = new ScheduleGroup { Unit = new Unit { ID = 3 } } };
            // A deep clone reaches two levels down, from Schedule through SchedGroup to Unit.
            Assert.NotSame(schedule.SchedGroup.Unit, schedule.Clone<Schedule>(true).SchedGroup.Unit);
        }

        [Fact]
        public void A5_ValidationByAttribute()
        {
            var staff = new Staff { FirstName = "Ann", LastName = "Lee", EmployeeID = "E1" };
            // A valid object gives null and an empty message.
            Assert.Null(staff.IsObjectPropertyValid(out var message));
            Assert.Equal(string.Empty, message);
            staff.LastName = "   ";
            // A whitespace-only value counts as empty, the returned value's Name gives the failing
            // property, and the message keeps an unformatted {0} placeholder.
            Assert.Equal("LastName", staff.IsObjectPropertyValid(out message).Name);
            Assert.Equal("{0} can not be empty!", message);
            // 51 characters is one more than the maximum of 50 that is read back further down.
            staff.LastName = new string('x', 51);
            Assert.Equal("LastName", staff.IsObjectPropertyValid(out message).Name);

            var error = new SystemError { Message = "m", Module = "x", Version = "1", Application = "a" };
            // IsObjectValid returns a bool, and a 17-character Version makes it fail.
            Assert.True(error.IsObjectValid(out message));
            error.Version = new string('1', 17);
            Assert.False(error.IsObjectValid(out message));
            Assert.True(new SDB5ReportSetup(1033, 1, false, "r").IsObjectValid(out message));

            // Attribute lookup ignores case ('lastname' is found), unlike GetProperty, and a
            // property without a Validation attribute gives null.
            Assert.NotNull(PolyObject.FindValidationAttribute<Staff>("lastname"));
            Assert.Null(PolyObject.FindValidationAttribute<Staff>("HireDate"));
            Assert.Equal(50u, PolyObject.GetMaxLength<Staff>("LastName"));
            Assert.Equal(1u, PolyObject.GetMinLength<Staff>("LastName"));
            // The generic length getters return null when there is no attribute.
            Assert.Null(PolyObject.GetMaxLength<Staff>("HireDate"));
            Assert.Equal(40, PolyObject.GetMaxLength(PolyObject.FindValidationAttribute<Staff>("FirstName")));
            // The overload that takes the attribute itself returns 0 for null.
            Assert.Equal(0, PolyObject.GetMaxLength(null));
            Assert.Equal(">&&&&&", PolyObject.GetFormat<Staff>("MidInitial"));
            // MidInitial has a format mask but no format pattern.
            Assert.Null(PolyObject.GetFormatPattern<Staff>("MidInitial"));
            Assert.Equal(@"^.{0,3}$", PolyObject.GetLengthPattern<Staff>("Hierarchy"));
            Assert.Equal("^[0-9]$", PolyObject.GetAllowCharsPattern<Staff>("Hierarchy"));
            // A property without an attribute gives an empty string here, not null.
            Assert.Equal(string.Empty, PolyObject.GetAllowCharsPattern<Staff>("Nothing"));
            // A LengthPattern of exactly five characters is read back as both minimum and maximum
            // length 5.
            Assert.Equal((5u, 5u), (PolyObject.GetMinLength<PinCode>("Pin"), PolyObject.GetMaxLength<PinCode>("Pin")));
        }

        /// <summary>
        /// Declares only a LengthPattern, so that the minimum and maximum length have to come from
        /// the regular expression alone.
        /// </summary>
        private class PinCode : PolyObject
        {
            [Validation(LengthPattern = "^.{5}$")]
            public string Pin { get; set; }
        }

        [Fact]
        public void A7_JoinIDsCodesDescriptors()
        {
            var units = new List<Unit> { new Unit { ID = 1, Code = "A", Descriptor = "x" }, null, new Unit { ID = 2, Code = "B", Descriptor = "y" } };
            // IDSequence skips null items and joins the IDs with a comma by default.
            Assert.Equal("1,2", units.IDSequence());
            Assert.Equal("1;2", units.IDSequence(";"));
            // An empty separator falls back to the default comma instead of joining the IDs with
            // nothing between them.
            Assert.Equal("1,2", units.IDSequence(""));
            // An empty list gives null, not an empty string.
            Assert.Null(new List<Unit>().IDSequence());
            Assert.Equal("1,2,3", new[] { 1, 2, 3 }.IDSequence());
            Assert.Equal("1|2", new[] { 1, 2 }.IDSequence("|"));
            Assert.Null(new int[0].IDSequence());
            // Enum values are joined as numbers: Added gives 1 and Modified gives 2.
            Assert.Equal("1,2", new[] { ObjectState.Added, ObjectState.Modified }.IDSequenceFromEnum());
            // A null code leaves an empty slot between two separators.
            Assert.Equal("a,,b", new[] { "a", null, "b" }.CodesSequence());
            Assert.Equal("a-b", new[] { "a", "b" }.CodesSequence("-"));
            var present = units.Where(u => u != null).ToList();
            Assert.Equal("A,B", present.CodeSequence());
            // CodeSequence with a null separator joins the codes with nothing between them, unlike
            // IDSequence with an empty separator at 528.
            Assert.Equal("AB", present.CodeSequence(null));
            // CodeSequence gives an empty string for an empty list, where IDSequence gives null.
            Assert.Equal(string.Empty, new List<Unit>().CodeSequence());
            Assert.Equal("x/y", present.DescriptorSequence("/"));
            Assert.Equal(",", IEnumerableExtentions.DefaultIDSequenceSeparator);
        }

        [Fact]
        public void A8_ParseIDs_AndStripNullMarkers()
        {
            Assert.Equal(new[] { 1, 2, 3 }, "1,2,3".ToIdentificatorsList());
            Assert.Equal(new[] { 4, 5 }, "4;5".ToIdentificatorsList(';'));
            // One part that is not an integer makes the whole result null instead of being
            // skipped.
            Assert.Null("1,x".ToIdentificatorsList());
            Assert.Null("1;NULL".ToIdentificatorsList(';'));
            Assert.Null(" ".ToIdentificatorsList());
            // Spaces and the '.NULL.' marker are stripped, so this still parses to 7, while the
            // bare 'NULL' part at 550 makes the result null.
            Assert.Equal(new[] { 7 }, " .NULL.7 ".ToIdentificatorsList());

            // Each marker form is replaced by nothing: '.NULL', 'NULL.', '.NULL.' and a trailing
            // 'NULL' all leave an empty slot, so the separators and positions stay.
            Assert.Equal("5,,7", "5,.NULL,7".ClearNullParamStrings());
            Assert.Equal("5,,7", "5,NULL.,7".ClearNullParamStrings());
            Assert.Equal("5,,7,", "5,.NULL.,7,NULL".ClearNullParamStrings());
            // A null string gives null back.
            Assert.Null(((string)null).ClearNullParamStrings());
        }

        [Fact]
        public void A9_NullSafeHelpers()
        {
            // IsNullOrEmpty called on a null list returns true instead of throwing.
            Assert.True(((List<int>)null).IsNullOrEmpty());
            Assert.False(new[] { 1 }.IsNullOrEmpty());
            string none = null;
            Assert.False(none.IsNotNull());
            Assert.Null(none.IfNotNull(s => s.Trim()));
            // With a default given, IfNotNull returns that default for null and the selector's
            // result otherwise.
            Assert.Equal(-1, none.IfNotNull(s => s.Length, -1));
            Assert.Equal(2, "ab".IfNotNull(s => s.Length, -1));
            var seen = new List<string>();
            // Do runs the action only for a non-null value and returns its input, so seen ends up
            // holding just 'x'.
            Assert.Equal("x", "x".Do(seen.Add));
            Assert.Null(none.Do(seen.Add));
            Assert.Equal(new[] { "x" }, seen);
            var bag = new ConcurrentBag<int>();
            bag.AddRange(new[] { 1, 2 });
            // AddRange with null adds nothing and does not throw.
            bag.AddRange(null);
            Assert.Equal(2, bag.Count);
            Assert.True(3.IsOneOf(1, 3));
            Assert.False("a".IsOneOf("b"));
            // CheckNotNull returns the same instance it was given.
            Assert.Same("v", Preconditions.CheckNotNull("v"));
            Assert.Throws<ArgumentNullException>(() => Preconditions.CheckNotNull<string>(null));
        }

        [Fact]
        public void A10_SelectRecursive_PreOrder()
        {
            var leaf = new UserDefineOrdering { ID = 3 };
            var root = new UserDefineOrdering { ID = 1, SelectedObjects = new List<UserDefineOrdering> { new UserDefineOrdering { ID = 2, SelectedObjects = new List<UserDefineOrdering> { leaf } } } };
            // The walk yields each parent before its children and finishes one root's subtree
            // before the next root: 1, 2, 3, then 4. IDs 3 and 4 never had SelectedObjects set,
            // and the walk still ends there without throwing.
            var flat = new[] { root, new UserDefineOrdering { ID = 4 } }.SelectRecursive(o => o.SelectedObjects).Select(o => o.ID);
            Assert.Equal(new[] { 1, 2, 3, 4 }, flat);
            // A null source gives an empty sequence.
            Assert.Empty(((IEnumerable<UserDefineOrdering>)null).SelectRecursive(o => o.SelectedObjects));
        }

        [Fact]
        public void A11_EnumAttributes_AndXmlRoundTrip()
        {
            // GetAttribute reads the attribute on the enum field: TableName comes from the
            // constructor and Description from the named property.
            Assert.Equal("UNIT", UserDefineOrdering.OrderingType.Unit.GetAttribute<TableNameAttribute>().TableName);
            Assert.Equal("Team Rostering staff ordering", UserDefineOrdering.OrderingType.TEAM_ROSTER_STAFF.GetAttribute<TableNameAttribute>().Description);
            // An enum value without the attribute gives null.
            Assert.Null(UserDefineOrdering.OrderingType.Skills.GetAttribute<TableNameAttribute>());

            // DateRange(start, 7) ends on 7 January, because the constructor adds days minus one.
            var filter = new FutureRequestsFilter { UnitIDs = new List<int> { 3, 4 }, DatePeriod = new DateRange(new DateTime(2026, 1, 1), 7) };
            var xml = filter.ToXElement<FutureRequestsFilter>();
            // The round trip through XML keeps both the ID list and the nested range.
            var back = xml.FromXElement<FutureRequestsFilter>();
            Assert.Equal(new[] { 3, 4 }, back.UnitIDs);
            Assert.Equal(new DateTime(2026, 1, 7), back.DatePeriod.EndDate);
            // null gives null in both directions.
            Assert.Null(((object)null).ToXElement<FutureRequestsFilter>());
            Assert.Null(((System.Xml.Linq.XNode)null).FromXElement<FutureRequestsFilter>());
        }

        [Fact]
        public void A12_PrepareSchedulesForSave()
        {
            var day = new DateTime(2026, 2, 2);
            // The rostered SchDay on the day carries a code and times that its replacement has to
            // copy.
            var rostered = new WorkEpisode(WorkEpisode.EpisodeTypeEnum.SchDay, 5, 9, day, 11, null) { ID = 40, Code = "D", TimeStart = "08:00", TimeEnd = "16:00" };
            var other = new WorkEpisode(WorkEpisode.EpisodeTypeEnum.SchDay, 5, 9, day.AddDays(1), 11, null) { ID = 41 };
            // An Adjustment that is already added shares the first SchDay's date but not the
            // second one's.
            var added = new WorkEpisode(WorkEpisode.EpisodeTypeEnum.Adjustment, 5, 9, day, 12, null) { ID = -1 };
            // Setting the states here means the later assertions depend only on
            // ReplaceSchDaysToAdjustments.
            foreach (var e in new[] { rostered, other }) e.State = ObjectState.Unchanged;
            added.State = ObjectState.Added;
            var sa = new Schedule { ID = 9, Code = "SA", State = ObjectState.Modified, WorkEpisodes = new List<WorkEpisode> { rostered, other, added } };
            // This schedule has no SchDay episode and its State is never set, and it has to come
            // out unchanged.
            var untouched = new Schedule { ID = 10, Code = "SA", WorkEpisodes = new List<WorkEpisode> { new WorkEpisode(WorkEpisode.EpisodeTypeEnum.Adjustment) { State = ObjectState.Added } } };

            var list = new List<Schedule> { sa, untouched };
            // The same list instance comes back, changed in place.
            Assert.Same(list, list.ReplaceSchDaysToAdjustments());
            // The SchDay on the day is marked Deleted, while the SchDay on the next day stays
            // Unchanged.
            Assert.Equal(ObjectState.Deleted, rostered.State);
            Assert.Equal(ObjectState.Unchanged, other.State);
            // A replacement Adjustment is appended, so the episodes grow from three to four.
            var copy = sa.WorkEpisodes.Last();
            Assert.Equal(4, sa.WorkEpisodes.Count);
            Assert.Equal(WorkEpisode.EpisodeTypeEnum.Adjustment, copy.EpisodeType);
            // The replacement gets a negative ID and the Added state, as an object not yet stored.
            Assert.True(copy.ID < 0);
            Assert.Equal(ObjectState.Added, copy.State);
            // It takes over the code, the start and end times and the roster date of the deleted
            // SchDay.
            Assert.Equal(("D", "08:00", "16:00", day), (copy.Code, copy.TimeStart, copy.TimeEnd, copy.RostDate));
            Assert.Single(untouched.WorkEpisodes);

            var first = new Schedule { ID = 1, StaffID = 5, GroupID = 2 };
            var second = new Schedule { ID = 2, StaffID = 5, GroupID = 2, RowNum = RowNumber.SecondLine };
            var orphan = new Schedule { ID = 3, StaffID = 6, GroupID = 2, RowNum = RowNumber.SecondLine };
            // Staff 5 has a first-line row (RowNum left at its default) and a SecondLine row, so
            // both stay; staff 6 has only a SecondLine row, which is removed.
            var rows = new List<Schedule> { first, second, orphan }.RemoveSecondLineScheduleWithoutFirstLine();
            Assert.Equal(new[] { first, second }, rows);
        }

        [Fact]
        public void A15_PrintColours()
        {
            // The integer is read with red in the low byte and blue in the third byte, so 0x0000FF
            // is red and 0xFF0000 is blue.
            var red = ColorConvert.ConvertToColor(0x0000FF);
            Assert.Equal((255, 0, 0), (red.R, red.G, red.B));
            var blue = ColorConvert.ConvertToColor(0xFF0000);
            Assert.Equal((0, 0, 255), (blue.R, blue.G, blue.B));
            // White and yellow count as light, and navy does not.
            Assert.True(ColorConvert.IsLightColor(Color.White));
            Assert.True(ColorConvert.IsLightColor(Color.Yellow));
            Assert.False(ColorConvert.IsLightColor(Color.Navy));
        }

        [Fact]
        public void A16_CultureCodeFromLanguageID()
        {
            Assert.Equal("AMER", UserStringUtils.GetCultureCode(1033));
            Assert.Equal("ESPN", UserStringUtils.GetCultureCode(21514));
            Assert.Equal("BRIT", UserStringUtils.GetCultureCode(2057));
            // An ID with no mapping, such as 0, falls back to BRIT, the same code that 2057 gives.
            Assert.Equal("BRIT", UserStringUtils.GetCultureCode(0));
        }

        [Fact]
        public void A17_VersionText()
        {
            var version = new Version(1, 21, 203, 5);
            // Minor 21 gives the year 2021, and build 203 splits into SP 2 (the hundreds) and
            // Update 3 (the rest); the revision does not appear.
            Assert.Equal("Version 2021 SP 2 Update 3", AssemblyInfoParser.GetAppVersion(version));
            // The minor update suffix is added to the end of the last part.
            Assert.Equal("Version 2021 SP 2 Update 3b", AssemblyInfoParser.GetAppVersion(version, new MinorUpdateVersion("b")));
            // Build 1200 gives SP 12 with no Update part, because the remainder is 0, so the
            // suffix follows SP 12.
            Assert.Equal("Version 2005 SP 12b", AssemblyInfoParser.GetAppVersion(new Version(1, 5, 1200, 0), new MinorUpdateVersion("b")));
            // Build 0 leaves out the SP part entirely.
            Assert.Equal("Version 2005", AssemblyInfoParser.GetAppVersion(new Version(1, 5, 0, 0)));
            // Minor 0 gives an empty string even with a non-zero build, and so does a null
            // version.
            Assert.Equal(string.Empty, AssemblyInfoParser.GetAppVersion(new Version(1, 0, 203, 0)));
            Assert.Equal(string.Empty, AssemblyInfoParser.GetAppVersion(null));
            // The full form pads build and revision to four digits, so 203 becomes 0203 and 5
            // becomes 0005.
            Assert.Equal("1.21.0203.0005", AssemblyInfoParser.GetAppFullVersion(version));
            Assert.Equal(string.Empty, AssemblyInfoParser.GetAppFullVersion(null));
        }

        [Fact]
        public void A18_SqlErrorClasses()
        {
            var inner = new Exception("sql");
            // Each SQL exception class carries a fixed Number and keeps the inner exception it was
            // given.
            Assert.Equal(53, new SQLServerExceptions.WrongSeverNameException("m", inner).Number);
            Assert.Equal(2601, new SQLServerExceptions.UniqueConstraintException("m", inner).Number);
            var constraint = new SQLServerExceptions.ConstraintViolationsException("m", inner);
            Assert.Equal(SQLServerExceptions.ErrorNumbers.Error547, constraint.Number);
            Assert.Same(inner, constraint.InnerException);
            Assert.Equal("LockDatabase", ExceptionCode.cException_LockDatabase);
        }

        [Fact]
        public void A19_DatabaseContextsFromConfigFile()
        {
            // The file is loaded through a file map from the test's base directory, not from the
            // test host's own configuration.
            var map = new ExeConfigurationFileMap { ExeConfigFilename = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DatabaseContexts.config") };
            var config = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);
            var section = (ContextsSection)config.GetSection(ContextsSection.cPropertiesSectionName);

            Assert.Equal("Rosters", section.Name);
            Assert.True(section.ElementConfig.Bold);
            Assert.Equal("en-gb", section.ElementConfig.Language);
            // Contexts is indexed by context name.
            var live = section.Contexts["Live"];
            Assert.Equal(3, live.ContextColor);
            Assert.True(live.IsActiveDirectoryAuthentication);
            Assert.Equal("Live rosters", live.DatabaseDescription);
            // A context without its own colour gets cDefaultColor.
            Assert.Equal(ContextProperty.cDefaultColor, section.Contexts["Training"].ContextColor);
            // An unknown name gives null instead of throwing.
            Assert.Null(section.Contexts["Other"]);

            var colors = ContextProperty.GetLoginColors();
            Assert.Equal(ContextProperty.cMaxColorIndex, colors.Length);
            Assert.Equal(ContextProperty.cMaxColorIndex, ContextProperty.GetLoginPaleColors().Length);
            // Writing into the returned array does not change the next call's result, so each call
            // gives a separate array.
            colors[0] = 0;
            Assert.NotEqual(0, ContextProperty.GetLoginColors()[0]);
        }

        [Fact]
        public void A20_LookUps()
        {
            // 'm' gives Male, an empty string gives Unspecified and an unknown character gives
            // null.
            Assert.Equal("Male", CommonMethods.GetGenderByGenderChar("m"));
            Assert.Equal("Unspecified", CommonMethods.GetGenderByGenderChar(""));
            Assert.Null(CommonMethods.GetGenderByGenderChar("X"));
            Assert.Equal(3, CommonMethods.Genders.Count);
            // The main languages come back in this order, and en-gb is also the default.
            Assert.Equal(new[] { "en-gb", "en-us" }, CommonMethods.GetMainLanguages().Select(l => l.Key));
            Assert.Equal("en-gb", CommonMethods.DefaultLanguage);

            var report = new MemorizedReport();
            // With no report, or a report without an NTYPE property, the type falls back to
            // ShiftSegment.
            Assert.Equal(KindOfStatistics.ShiftSegment, CommonMethods.GetMemorizedStatisticType(null));
            Assert.Equal(KindOfStatistics.ShiftSegment, CommonMethods.GetMemorizedStatisticType(report));
            // The value is stored as the enum's integer in text and read back as NoteType.
            report.SetProperty(new MemorizedReport.ReportProperty { Property = "NTYPE", Value = ((int)KindOfStatistics.NoteType).ToString() });
            Assert.Equal(KindOfStatistics.NoteType, CommonMethods.GetMemorizedStatisticType(report));
        }

        [Fact]
        public void A21_LoadOptionFlags()
        {
            var schedule = ScheduleFillingEnum.Code | ScheduleFillingEnum.Staff;
            // IsNeedFill checks whether the asked-for flag is set in the options.
            Assert.True(ControlObjectFill.IsNeedFill(schedule, ScheduleFillingEnum.Staff));
            Assert.False(ControlObjectFill.IsNeedFill(schedule, ScheduleFillingEnum.Unit));
            // Asking about None returns true for these options.
            Assert.True(ControlObjectFill.IsNeedFill(schedule, ScheduleFillingEnum.None));
            Assert.True(ControlObjectFill.IsNeedFill(StaffFillingEnum.Skills, StaffFillingEnum.Skills));
            Assert.False(ControlObjectFill.IsNeedFill(SkeletonFillingEnum.None, SkeletonFillingEnum.ShiftCode));
            Assert.True(ControlObjectFill.IsNeedFill(UnitFillingEnum.ScheduleGroup | UnitFillingEnum.Cluster, UnitFillingEnum.Cluster));
            // This gives false: the second argument holds UseRostPlan, which the first lacks, even
            // though both share AddEss.
            Assert.False(ControlObjectFill.IsNeedGenerate(RequestGenerateSettingsEnum.AddEss, RequestGenerateSettingsEnum.UseRostPlan | RequestGenerateSettingsEnum.AddEss));
        }
    }
}
