/*
 * Unit tests, one xUnit fact per job C1 to C19, that pin down the observable behavior of staff,
 * hierarchy, code-setup, violation, user and who's-on types. Each fact builds fresh objects with
 * initializers and asserts on derived properties, fluent setters, clones, comparers and
 * constructor guards. No state is shared between facts, so they can run in any order. Several
 * types act as their own IEqualityComparer or IComparer, so instances are cast to those interfaces
 * and fed other instances, including nulls. Contracts.RoundTrip and ScheduleTests.RoundTrip check
 * that chosen members survive their round trip.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PelsaVik.Core.CommonTypes.Base;
using PelsaVik.Core.CommonTypes.CodeSetup;
using PelsaVik.Core.CommonTypes.CodeSetup.ViolationSettings;
using PelsaVik.Core.CommonTypes.Common;
using PelsaVik.Core.CommonTypes.DWStaffing;
using PelsaVik.Core.CommonTypes.Hierarchy;
using PelsaVik.Core.CommonTypes.Schedules;
using PelsaVik.Core.CommonTypes.Staffing;
using PelsaVik.Core.CommonTypes.Staffs;
using PelsaVik.Core.CommonTypes.UserSecurityPreferences;
using Xunit;
using static PelsaVik.Core.CommonTypes.Base.PolyObject;
using static PelsaVik.Core.CommonTypes.Schedules.Schedule;

namespace PelsaVik.Tests
{
    /// <summary>
    /// Jobs C1-C19: staff, hierarchy, code setup, violations, users.
    /// </summary>
    public class StaffTests
    {
        /// <summary>
        /// Covers Staff naming, termination, validation, hired code, deep clone, identity, and the
        /// StaffEx, StaffSearch and identifier types built from it.
        /// </summary>
        [Fact]
        public void C1_Staff()
        {
            // Name is built as last name, a comma and a space, then first name; a termination two
            // days ahead does not count as terminated, one day back does.
            var staff = new Staff { ID = 3, LastName = "Lee", FirstName = "Ann", EmployeeID = "E1", TerminationDate = DateTime.Today.AddDays(2) };
            Assert.Equal("Lee, Ann", staff.Name);
            Assert.False(staff.IsTerminated);
            staff.TerminationDate = DateTime.Today.AddDays(-1);
            Assert.True(staff.IsTerminated);
            Assert.Null(staff.IsObjectPropertyValid(out _));
            // The returned object's Name identifies the failing property, so a staff without
            // EmployeeID is reported on that property while the full record above yields null.
            Assert.Equal("EmployeeID", new Staff { LastName = "a", FirstName = "b" }.IsObjectPropertyValid(out _).Name);

            var code = new ScheduleCode { ID = 4 };
            // SetHiredCode returns an object whose PrimaryHiredCode is the very instance passed
            // in, not a copy.
            Assert.Same(code, staff.SetHiredCode(code).PrimaryHiredCode);
            staff.StaffReminders = new List<DueDateReminder> { new DueDateReminder { ID = 8 } };
            // Clone with true copies nested reminders as new instances that keep their ID of 8.
            var copy = staff.Clone<Staff>(true);
            Assert.NotSame(staff.StaffReminders[0], copy.StaffReminders[0]);
            Assert.Equal(8, copy.StaffReminders[0].ID);

            // Equals here needs only a matching ID of 3; names and dates on the other side are
            // left unset.
            Assert.True(staff.Equals(new Staff { ID = 3 }));
            IEqualityComparer<Staff> staffs = staff;
            // As a comparer, two nulls are equal but null against an instance is not; an ID of 1
            // sorts before 3.
            Assert.True(staffs.Equals(null, null));
            Assert.False(staffs.Equals(null, staff));
            Assert.True(staff.Compare(new Staff { ID = 1 }, staff) < 0);

            // StaffEx copies the staff's fields, leaves Histories null, and rejects a null source
            // with ArgumentNullException.
            var ex = new StaffEx(staff);
            Assert.Equal(("Lee", "E1", 3), (ex.LastName, ex.EmployeeID, ex.ID));
            Assert.Null(ex.Histories);
            Assert.Throws<ArgumentNullException>(() => new StaffEx(null));
            var search = new StaffSearch(staff);
            Assert.Equal(("Lee", staff.TerminationDate), (search.LastName, search.TerminationDate));
            // Unlike StaffEx, StaffSearch accepts a null source of its own type and just leaves
            // LastName null; its comparer returns 0 when one side is null.
            Assert.Null(new StaffSearch((StaffSearch)null).LastName);
            IComparer<StaffSearch> searches = search;
            Assert.Equal(0, searches.Compare(null, search));

            // IsEmployeeNotFired is true for a termination dated today or unset, false for
            // yesterday, and the false case survives the round trip.
            Assert.True(new StaffIdentifierSearchResult { TerminationDate = DateTime.Today }.IsEmployeeNotFired);
            Assert.False(new StaffIdentifierSearchResult { TerminationDate = DateTime.Today.AddDays(-1) }.IsEmployeeNotFired);
            Assert.False(Contracts.RoundTrip(new StaffIdentifierSearchResult { TerminationDate = DateTime.Today.AddDays(-1) }).IsEmployeeNotFired);
            Assert.True(new StaffIdentifierSearchResult().IsEmployeeNotFired);
            // IsSecure follows SecureID; setting only SecureSTRINGID leaves it false.
            Assert.True(new StaffIdentifierType { SecureID = 1 }.IsSecure);
            Assert.False(new StaffIdentifierType { SecureSTRINGID = "x" }.IsSecure);
        }

        /// <summary>
        /// Covers how staff-to-group links take their active flag and codes, and the comparers
        /// keyed on ScheduleGroupID.
        /// </summary>
        [Fact]
        public void C2_StaffToGroupLinks()
        {
            // In these three cases SetActiveStatus acts like a logical AND: an inactive group
            // clears IsActive, a default group leaves true as true, and a link already false stays
            // false.
            var inactive = new ScheduleGroup { ID = 2, IsActive = false };
            Assert.False(new Staff.EssGroup().SetActiveStatus(inactive).IsActive);
            Assert.True(new Staff.EssGroup().SetActiveStatus(new ScheduleGroup()).IsActive);
            Assert.False(new Staff.EssGroup { IsActive = false }.SetActiveStatus(new ScheduleGroup()).IsActive);

            var group = new ScheduleGroup { ID = 5, Code = "G" };
            // SetGroup and SetPosition chain and copy the codes; passing null resets each code to
            // an empty string rather than null.
            var add = new Staff.AutoAdd().SetGroup(group).SetPosition(new Position { Code = "RN" });
            Assert.Equal(("G", "RN", true), (add.GroupCode, add.PositionCode, add.IsActive));
            add.SetGroup(null).SetPosition(null);
            Assert.Equal((string.Empty, string.Empty), (add.GroupCode, add.PositionCode));
            // An inactive Position clears IsActive on the AutoAdd it is set on.
            Assert.False(new Staff.AutoAdd().SetPosition(new Position { IsActive = false }).IsActive);

            // Only ScheduleGroupID is compared, so differing IDs still match; unlike the Staff
            // comparer, two nulls are not equal.
            Assert.True(new Staff.AutoAddGroupIDComparer().Equals(new Staff.AutoAdd { ScheduleGroupID = 5 }, new Staff.AutoAdd { ScheduleGroupID = 5, ID = 9 }));
            Assert.False(new Staff.AutoAddGroupIDComparer().Equals(null, null));
            Assert.True(new Staff.EssGroupIDComparer().Equals(new Staff.EssGroup { ScheduleGroupID = 1 }, new Staff.EssGroup { ScheduleGroupID = 1 }));
            // GetHashCode throws on null, so collections hashed with this comparer must not hold
            // null links.
            Assert.Throws<ArgumentNullException>(() => new Staff.EssGroupIDComparer().GetHashCode(null));
        }

        /// <summary>
        /// Covers the joined phone string and value equality of Staff.Address.
        /// </summary>
        [Fact]
        public void C3_ContactDetails()
        {
            var address = new Staff.Address { HomePhone = "555" };
            Assert.Equal("555", address.FullPhonesString);
            // Each phone takes its place in the join with ", ", so a missing HomePhone still
            // leaves its separator and AltPhone alone yields ", 1".
            Assert.Equal(", 1", new Staff.Address { AltPhone = "1" }.FullPhonesString);
            Assert.Equal("5, 6, 7", new Staff.Address { HomePhone = "5", AltPhone = "6", AltPhone2 = "7" }.FullPhonesString);
            // The == and != operators compare values, so a differing Email makes two addresses
            // unequal; Equals(null) is false while null == null is true.
            Assert.True(address == new Staff.Address { HomePhone = "555" });
            Assert.True(address != new Staff.Address { HomePhone = "555", Email = "e" });
            Assert.False(address.Equals(null));
            Assert.True((Staff.Address)null == null);
        }

        /// <summary>
        /// Covers StaffHistory ordering by ID and by date, and the text and sort key of
        /// StaffMultipleHistory.
        /// </summary>
        [Fact]
        public void C4_StaffHistoryOrder()
        {
            // early is 23:00 on its day and late is midnight three calendar days after it, so the
            // date comparer must ignore the time of day.
            var early = new StaffHistory { ID = 5, DateFrom = new DateTime(2026, 3, 1, 23, 0, 0) };
            var late = new StaffHistory { ID = 2, DateFrom = new DateTime(2026, 3, 4) };
            Assert.Equal(-1, new StaffHistory().ID);
            // Here Compare gives 3, the same as early's ID of 5 minus late's ID of 2, and a fresh
            // history starts at ID -1.
            Assert.Equal(3, early.Compare(early, late));
            // The date comparer gives -3, the whole-day gap from early to late; comparing early
            // with midnight of its own day gives 0, and a null argument throws.
            Assert.Equal(-3, new StaffHistoryDateFromComparer().Compare(early, late));
            Assert.Equal(0, new StaffHistoryDateFromComparer().Compare(early, new StaffHistory { DateFrom = early.DateFrom.Date }));
            Assert.Throws<ArgumentNullException>(() => new StaffHistoryDateFromComparer().Compare(early, null));

            var primary = new StaffMultipleHistory { EmNumber = "1", IsPrimary = true };
            var second = new StaffMultipleHistory { EmNumber = "1" };
            // ToString puts a leading space before EmNumber and appends " - Primary" only for the
            // primary record.
            Assert.Equal(" 1 - Primary", primary.ToString());
            Assert.Equal(" 1", second.ToString());
            // ToOrderingInt gives a sort key that puts the primary record first; the fixed values
            // asserted pin its exact mapping, so any change to it shows up here.
            Assert.True(primary.ToOrderingInt() < second.ToOrderingInt());
            Assert.Equal(149, second.ToOrderingInt());
            Assert.Equal(1, new StaffMultipleHistory().ToOrderingInt());
            Assert.Equal(int.MaxValue, new StaffMultipleHistory { EmNumber = "12345" }.ToOrderingInt());
        }

        /// <summary>
        /// Covers the fluent setters of Education and its lack of ordering.
        /// </summary>
        [Fact]
        public void C5_Education()
        {
            // Each setter copies the ID of the object passed and returns the Education, so calls
            // chain.
            var education = new Education().SetType(new EducationType { ID = 2 }).SetSubType(new EducationSubType { ID = 3 }).SetOutcome(new Outcome { ID = 4 });
            Assert.Equal((2, 3, 4), (education.EducationTypeID, education.EducationSubTypeID.Value, education.OutcomeID.Value));
            // Passing null to SetType and SetSubType keeps the earlier IDs, while SetOutcome(null)
            // clears both OutcomeID and Outcome.
            education.SetType(null).SetSubType(null).SetOutcome(null);
            Assert.Equal((2, 3), (education.EducationTypeID, education.EducationSubTypeID.Value));
            Assert.Null(education.OutcomeID);
            Assert.Null(education.Outcome);
            // Compare throws NotSupportedException, so an Education cannot be sorted with its own
            // comparer.
            Assert.Throws<NotSupportedException>(() => education.Compare(education, education));
        }

        /// <summary>
        /// Covers where UnitComment takes its date, unit and state from, and its deep clone.
        /// </summary>
        [Fact]
        public void C6_UnitComments()
        {
            var day = new DateTime(2026, 5, 1);
            // With only a unit note, DDate, UnitID and State come from that note.
            var comment = new UnitComment { UnitNotes = new List<UnitNote> { new UnitNote { UnitID = 4, DDate = day, State = ObjectState.Modified } } };
            Assert.Equal((day, 4, ObjectState.Modified), (comment.DDate, comment.UnitID, comment.State));
            // Once Assess is set, date and unit come from it instead, and State becomes Added |
            // Modified, with Assess Added and the note Modified.
            comment.Assess = new Assess { UnitID = 7, DDate = day.AddDays(1), State = ObjectState.Added };
            Assert.Equal((day.AddDays(1), 7, ObjectState.Added | ObjectState.Modified), (comment.DDate, comment.UnitID, comment.State));
            // With neither a note nor an Assess, DDate defaults to today, UnitID to 0 and State to
            // Unchanged.
            Assert.Equal((DateTime.Today, 0, ObjectState.Unchanged), (new UnitComment().DDate, new UnitComment().UnitID, new UnitComment().State));

            // The deep clone gives new note and Assess instances but keeps the values, so UnitID
            // still reads 7.
            var copy = comment.Clone<UnitComment>(true);
            Assert.NotSame(comment.UnitNotes[0], copy.UnitNotes[0]);
            Assert.NotSame(comment.Assess, copy.Assess);
            Assert.Equal(7, copy.UnitID);
        }

        /// <summary>
        /// Covers banking type names, the Accrual copy constructor, reminder pass-through text and
        /// RosterPlan sorting.
        /// </summary>
        [Fact]
        public void C7_BankingAccrualsRemindersPlans()
        {
            // TypeName is the enum member name, "None" by default, and an empty string for a value
            // outside the enum rather than the number.
            Assert.Equal("Hrs", new BaseCodeBanking { Type = BankingType.Hrs }.TypeName);
            Assert.Equal("None", new BaseCodeBanking().TypeName);
            Assert.Equal(string.Empty, new BaseCodeBanking { Type = (BankingType)9 }.TypeName);

            var accrual = new Accrual { ID = 2, Name = "Annual", Value = 3.5m, StaffID = 4, CalcType = AccrualCode.CalculationType.Days };
            // The copy constructor takes name, value, staff and calculation type; a null source is
            // accepted and leaves Date at DateTime.MinValue.
            var copy = new Accrual(accrual);
            Assert.Equal(("Annual", 3.5m, 4, AccrualCode.CalculationType.Days), (copy.Name, copy.Value, copy.StaffID, copy.CalcType));
            Assert.Equal(DateTime.MinValue, new Accrual(null).Date);

            // The reminder exposes fields of its type and subtype, and an empty string when no
            // type is set.
            var reminder = new DueDateReminder { DueDateTypeValue = new DueDateType { Descriptor = "CPR", ExpirationWarning = "soon" }, DueDateSubType = new DueDateSubType { Title = "Basic" } };
            Assert.Equal(("CPR", "soon", "Basic"), (reminder.DueDateTypeDescriptor, reminder.DueDateTypeWarning, reminder.DueDateSubTypeTitle));
            Assert.Equal(string.Empty, new DueDateReminder().DueDateTypeDescriptor);

            // Sorting is numeric on Code, so "9" comes before "10", where an ordinal string sort
            // would put "10" first.
            var plans = new List<RosterPlan> { new RosterPlan { Code = "10" }, new RosterPlan { Code = "9" } };
            plans.Sort();
            Assert.Equal(new[] { "9", "10" }, plans.Select(p => p.Code));
            // A Code that is not a number throws FormatException on comparison, so sorted plans
            // must have numeric codes.
            Assert.Throws<FormatException>(() => ((IComparable<RosterPlan>)new RosterPlan { Code = "x" }).CompareTo(plans[0]));
        }

        /// <summary>
        /// Covers the deep copy of StaffingData and the GuideLineIDUnitID key comparer.
        /// </summary>
        [Fact]
        public void C8_StaffingData()
        {
            var schedule = new Schedule { ID = 1, WorkEpisodes = new List<WorkEpisode> { new WorkEpisode(WorkEpisode.EpisodeTypeEnum.SchDay) { ID = 2 } } };
            var data = new StaffingData { UnitScheduleList = new List<Schedule> { schedule }, Holidays = new List<Holiday>() };
            // Clone copies the schedule list down to its work episodes, shares the same Holidays
            // list and leaves a null staff schedule list null.
            var copy = data.Clone();
            Assert.NotSame(schedule, copy.UnitScheduleList[0]);
            Assert.NotSame(schedule.WorkEpisodes[0], copy.UnitScheduleList[0].WorkEpisodes[0]);
            Assert.Same(data.Holidays, copy.Holidays);
            Assert.Null(copy.StaffScheduleList);

            // Keys match only when both parts match, a guideline ID of 0 never matches even an
            // equal key, and a null hash throws ArgumentNullException.
            var key = new GuideLineIDUnitID(3, 4);
            Assert.True(key.Equals(key, new GuideLineIDUnitID(3, 4)));
            Assert.False(key.Equals(new GuideLineIDUnitID(0, 4), new GuideLineIDUnitID(0, 4)));
            Assert.False(key.Equals(key, new GuideLineIDUnitID(3, 5)));
            Assert.Throws<ArgumentNullException>(() => key.GetHashCode(null));
            // DayNum of a GuidNum survives the round trip.
            Assert.Equal(DayTypeEnum.Monday, Contracts.RoundTrip(new GuidNum { DayNum = DayTypeEnum.Monday }).DayNum);
        }

        /// <summary>
        /// Covers how a GroupSet holds its groups, the counts returned by removal and its null
        /// handling.
        /// </summary>
        [Fact]
        public void C9_GroupSets()
        {
            // Built from a list of groups, the set is public and not single-group; Grpunitpk reads
            // 7 for groups 3 and 4.
            var set = new GroupSet(new[] { new ScheduleGroup { ID = 3 }, new ScheduleGroup { ID = 4 } });
            Assert.Equal(7, set.Grpunitpk);
            Assert.True(set.IsPublic);
            Assert.False(set.IsSingleGroupSet);
            Assert.True(set.IsContainsInGroupSet(4));
            // RemoveGroup returns how many groups it removed: 1 the first time, 0 once the group
            // is gone.
            Assert.Equal(1, set.RemoveGroup(4));
            Assert.Equal(0, set.RemoveGroup(4));
            Assert.True(set.IsSingleGroupSet);
            // AddGroup ignores null, so one real group plus one add gives a count of 2.
            set.AddGroup(null);
            set.AddGroup(new ScheduleGroup { ID = 6 });
            Assert.Equal(2, set.ScheduleGroups.Count);
            // ReplaceGroups(null) leaves the list null and Grpunitpk 0, and lookups on it return
            // false instead of throwing.
            set.ReplaceGroups(null);
            Assert.Null(set.ScheduleGroups);
            Assert.Equal(0, set.Grpunitpk);
            Assert.False(set.IsContainsInGroupSet(3));

            // The single-group constructor with a null group and 5 makes a private set with an
            // empty list, not a null one; a null sequence also gives an empty list.
            var privateSet = new GroupSet((ScheduleGroup)null, 5);
            Assert.False(privateSet.IsPublic);
            Assert.Empty(privateSet.ScheduleGroups);
            Assert.Empty(new GroupSet((IEnumerable<ScheduleGroup>)null).ScheduleGroups);
        }

        /// <summary>
        /// Covers the boss flag and unit link of a ScheduleGroup and the extra roles added to a
        /// role list.
        /// </summary>
        [Fact]
        public void C10_GroupAccessAndPseudoRoles()
        {
            var group = new ScheduleGroup();
            // A default group is NoBoss; setting RequestsInPast to CurrentRoster makes it Boss.
            Assert.Equal(BossSpecific.NoBoss, group.BossGroup);
            group.RequestsInPast = RequestsInPastType.CurrentRoster;
            Assert.Equal(BossSpecific.Boss, group.BossGroup);
            var unit = new Unit { ID = 8 };
            // SetUnit chains and ignores null, so the unit and UnitID 8 set first remain.
            Assert.Same(unit, group.SetUnit(unit).SetUnit(null).Unit);
            Assert.Equal(8, group.UnitID);

            var roles = new List<RosterRole> { new RosterRole { ID = 5, Code = "Lead" } };
            // Adds roles with IDs 0 and int.MaxValue after the existing ones and renumbers
            // Ordering in steps of 2 from 2.
            RosterRole.AddNoneRoleToList(roles);
            Assert.Equal(new[] { 5, 0, int.MaxValue }, roles.Select(r => r.ID));
            Assert.Equal(new[] { 2, 4, 6 }, roles.Select(r => r.Ordering));
            // A second call adds nothing, and a null list is accepted without an exception.
            RosterRole.AddNoneRoleToList(roles);
            Assert.Equal(3, roles.Count);
            RosterRole.AddNoneRoleToList(null);
            Assert.Equal(new[] { "NP", "NN" }, RosterRole.OffWorkWorkPaidList);
            Assert.Equal(new[] { "WP", "OP", "IP", "OI" }, RosterRole.UnassignedToRoleWorkPaidList);
        }

        /// <summary>
        /// Covers the empty start and end checks, identity and order of ScheduleCode.
        /// </summary>
        [Fact]
        public void C11_ScheduleCodes()
        {
            // A start of "00:00" counts as empty, an end of "0:00" does not, and an unset start
            // does not either.
            var code = new ScheduleCode { ID = 3, TimeStart = "00:00", TimeEnd = "0:00" };
            Assert.True(code.IsStartsEmpty);
            Assert.False(code.IsEndsEmpty);
            Assert.False(new ScheduleCode().IsStartsEmpty);
            IEqualityComparer<ScheduleCode> codes = code;
            // Equal IDs match, but two default codes with ID 0 and two nulls do not; an ID of 1
            // sorts before 3.
            Assert.True(codes.Equals(code, new ScheduleCode { ID = 3 }));
            Assert.False(codes.Equals(new ScheduleCode(), new ScheduleCode()));
            Assert.False(codes.Equals(null, null));
            IComparer<ScheduleCode> order = code;
            Assert.True(order.Compare(new ScheduleCode { ID = 1 }, code) < 0);
        }

        /// <summary>
        /// Covers violation type indices, the red list, the catalog of all types and its comparers.
        /// </summary>
        [Fact]
        public void C12_ViolationTypeRules()
        {
            // LimitCodes covers ten indices from 39 to 48; SplitShift has the one index 22.
            Assert.Equal(Enumerable.Range(39, 10), new ViolationType(ViolationTypes.LimitCodes).RangeViolationIndices);
            Assert.Equal(new[] { 22 }, new ViolationType(ViolationTypes.SplitShift).RangeViolationIndices);
            Assert.Contains(ViolationTypes.LimitCodes, ViolationType.RedViolations);
            Assert.DoesNotContain(ViolationTypes.SplitShift, ViolationType.RedViolations);
            // Each entry in the catalog has a distinct Type and a non-empty Code, while a
            // WorkedIn2Places built directly has an empty Code.
            var all = ViolationType.AllViolationTypes;
            Assert.Equal(all.Count, all.Select(t => t.Type).Distinct().Count());
            Assert.All(all, t => Assert.False(string.IsNullOrEmpty(t.Code)));
            Assert.Equal(string.Empty, new ViolationType(ViolationTypes.WorkedIn2Places).Code);

            var sorted = all.ToList();
            // A ViolationType used as comparer sorts by ascending ID; comparing objects that are
            // not ViolationTypes throws InvalidCastException.
            sorted.Sort(new ViolationType());
            Assert.Equal(all.Select(t => t.ID).OrderBy(i => i), sorted.Select(t => t.ID));
            Assert.Throws<InvalidCastException>(() => new ViolationType().Compare((object)"x", (object)"y"));
            // Codes are compared ignoring case, and two nulls are not equal.
            Assert.True(new ViolationTypeCodeComparer().Equals(new ViolationType { Code = "FTE" }, new ViolationType { Code = "fte" }));
            Assert.False(new ViolationTypeCodeComparer().Equals(null, null));
        }

        /// <summary>
        /// Covers how priority flags are built, which flag ranks highest, and lookups and sorting
        /// by priority.
        /// </summary>
        [Fact]
        public void C13_ViolationPriorities()
        {
            // The numeric constructor arguments select the flags; with only the type given,
            // Priority is NotSet.
            Assert.Equal(CheckPriority.Report | CheckPriority.Restricted, new ViolationPriority(ViolationTypes.SplitShift, 1, 0, 5).Priority);
            Assert.Equal(CheckPriority.Report | CheckPriority.Warning, new ViolationPriority(ViolationTypes.SplitShift, 2, 1).Priority);
            Assert.Equal(CheckPriority.NotSet, new ViolationPriority(ViolationTypes.SplitShift).Priority);

            // Warning outranks Report and Restricted outranks Report; NotSet stays NotSet.
            Assert.Equal(CheckPriority.Warning, Violation.HighestPriority(CheckPriority.Warning | CheckPriority.Report));
            Assert.Equal(CheckPriority.Restricted, Violation.HighestPriority(CheckPriority.Restricted | CheckPriority.Report));
            Assert.Equal(CheckPriority.NotSet, Violation.HighestPriority(CheckPriority.NotSet));

            var violation = new Violation
            {
                Priorities = new List<ViolationPriority> { new ViolationPriority(ViolationTypes.SplitShift), new ViolationPriority(ViolationTypes.CodeTimesOverlap, 1, 1) }
            };
            // A list naming only a type whose priority is NotSet gives false, while a null list
            // gives true.
            Assert.False(violation.IsAnyPriorityDefined(new[] { ViolationTypes.SplitShift }));
            Assert.True(violation.IsAnyPriorityDefined((IReadOnlyList<ViolationTypes>)null));
            Assert.True(violation.IsAnyPriorityDefined(ViolationTypes.CodeTimesOverlap));
            Assert.False(violation.IsAnyPriorityDefined(ViolationTypes.SplitShift));
            // A type with no entry in Priorities yields NotSet.
            Assert.Equal(CheckPriority.Warning, violation.HighestPriority(ViolationTypes.CodeTimesOverlap));
            Assert.Equal(CheckPriority.NotSet, violation.HighestPriority(ViolationTypes.UnderFTE));

            var restricted = new ViolationCheck(ViolationTypes.SplitShift, null, "D") { Priority = CheckPriority.Restricted | CheckPriority.Report };
            var report = new ViolationCheck(ViolationTypes.SplitShift, null, "D") { Priority = CheckPriority.Report };
            Assert.Equal(CheckPriority.Restricted, restricted.HighestPriority);
            // Sorting with a ViolationCheck as comparer puts the Restricted check ahead of the
            // Report-only one.
            var checks = new List<ViolationCheck> { report, restricted };
            checks.Sort((IComparer<ViolationCheck>)restricted);
            Assert.Same(restricted, checks[0]);
        }

        /// <summary>
        /// Covers the text built for each violation type from its value array and shift code.
        /// </summary>
        [Fact]
        public void C14_ViolationText()
        {
            // Values come in triples of code, start and end, each shown as "code start-end" and
            // joined with ", ".
            Assert.Equal("A 08-12, B 11-15", new ViolationCheck(ViolationTypes.CodeTimesOverlap, new[] { "A", "08", "12", "B", "11", "15" }, "A").ViolationDescriptor);
            var fte = new ViolationCheck(ViolationTypes.MaximumHrsForFTE, new[] { "0.8", "0.5", "0.7", "x" }, "D");
            // FTE values fill, in order, the actual, lower and upper values and the prompt; Code
            // becomes "FTE", ShiftCode is the third constructor argument, and the text survives
            // the round trip.
            Assert.Equal("FTE is 0.8 but should be between 0.5 and 0.7 [Prompt x]", fte.ViolationDescriptor);
            Assert.Equal(("FTE", "D"), (fte.Code, fte.ShiftCode));
            Assert.Equal(fte.ViolationDescriptor, Contracts.RoundTrip(fte).ViolationDescriptor);
            Assert.Equal("Too many hours 50 worked within this cycle (Maximum:40)", new ViolationCheck(ViolationTypes.WorkedTooMany, new[] { "50", "40" }, "D").ViolationDescriptor);
            Assert.Equal("There should be at least 2 W assigned for this period. (1 found)", new ViolationCheck(ViolationTypes.MinimumNumberOfCodes, new[] { "2", "W", "1" }, "D").ViolationDescriptor);
            Assert.Equal("Code 'LV' expires on 1/1", new ViolationCheck(ViolationTypes.PostExpiryRestriction, new[] { "LV", "1/1" }, "LV").ViolationDescriptor);
            // SplitShift gives a fixed text whatever its values.
            Assert.Equal("Split Shifts", new ViolationCheck(ViolationTypes.SplitShift, new[] { "x" }, "D").ViolationDescriptor);
            // No values give the shift code; too few values keep the empty text; an unmapped type gives none.
            Assert.Equal("N", new ViolationCheck(ViolationTypes.WorkedTooMany, new string[0], "N").ViolationDescriptor);
            Assert.Equal(string.Empty, new ViolationCheck(ViolationTypes.WorkedTooMany, new[] { "50" }, "N").ViolationDescriptor);
            Assert.Equal(string.Empty, new ViolationCheck(ViolationTypes.PaidDayOff, new[] { "50" }, "N").ViolationDescriptor);
        }

        /// <summary>
        /// Covers period coercion, Violation identity, excluded-code settings and the shift code
        /// and note type pair.
        /// </summary>
        [Fact]
        public void C15_ViolationRuleSettings()
        {
            // Setting a period to NotSpecified reads back as OneWeek, while FourWeek is kept as
            // set.
            var violation = new Violation { ID = 4, MinCodesPeriod = Violation.PeriodWeeksCount.NotSpecified, PeriodMinHrs = Violation.PeriodWeeksCount.NotSpecified, PeriodMinDow = Violation.PeriodWeeksCount.FourWeek };
            Assert.Equal(Violation.PeriodWeeksCount.OneWeek, violation.MinCodesPeriod);
            Assert.Equal(Violation.PeriodWeeksCount.OneWeek, violation.PeriodMinHrs);
            Assert.Equal(Violation.PeriodWeeksCount.FourWeek, violation.PeriodMinDow);
            // Equals with two arguments matches on ID alone and is false when one side is null.
            Assert.True(violation.Equals(violation, new Violation { ID = 4 }));
            Assert.False(violation.Equals(violation, null));

            // InRowExcluding is true when at least one code is excluded or empty days are
            // excluded; a null or empty list alone gives false.
            Assert.False(new LimitCodesSetting().InRowExcluding);
            Assert.False(new LimitCodesSetting { ExcludedCodeIDs = new List<int>() }.InRowExcluding);
            Assert.True(new LimitCodesSetting { ExcludedCodeIDs = new List<int> { 1 } }.InRowExcluding);
            Assert.True(new LimitCodesSetting { IsExcludeEmptyDays = true }.InRowExcluding);
            Assert.True(ScheduleTests.RoundTrip(new LimitCodesSetting { IsExcludeEmptyDays = true }).IsExcludeEmptyDays);
            // Both exception code lists survive the round trip with their single value.
            var sent = Contracts.RoundTrip(new Violation { TimeOverlapExeptCodes = new List<int> { 1 }, RequiresHoursExceptCodes = new List<int> { 2 } });
            Assert.Equal((1, 2), (sent.TimeOverlapExeptCodes.Single(), sent.RequiresHoursExceptCodes.Single()));

            // The label is trimmed on construction.
            var pair = new CodesRequireNotesSetting.ShiftCodeNoteTypePair(3, 5, " Sick ");
            Assert.Equal("Sick", pair.Label);
            IEquatable<CodesRequireNotesSetting.ShiftCodeNoteTypePair> equatable = pair;
            IEqualityComparer<CodesRequireNotesSetting.ShiftCodeNoteTypePair> pairs = pair;
            // IEquatable compares both numbers and the label with case, so "sick" differs from
            // "Sick".
            Assert.True(equatable.Equals(new CodesRequireNotesSetting.ShiftCodeNoteTypePair(3, 5, "Sick")));
            Assert.False(equatable.Equals(new CodesRequireNotesSetting.ShiftCodeNoteTypePair(3, 5, "sick")));
            Assert.True(pairs.Equals(null, null));
            // Swapping the numbers makes the pairs unequal yet gives the same hash, which is
            // allowed since equal hashes need not mean equal values; two nulls are equal.
            Assert.False(pairs.Equals(pair, new CodesRequireNotesSetting.ShiftCodeNoteTypePair(5, 3, "Sick")));
            Assert.Equal(pairs.GetHashCode(pair), pairs.GetHashCode(new CodesRequireNotesSetting.ShiftCodeNoteTypePair(5, 3, "Sick")));
            // A new setting starts with an empty, non-null pair list.
            Assert.Empty(new CodesRequireNotesSetting().ShiftCodeNoteTypePairs);
        }

        /// <summary>
        /// Covers identity of consolidation sets, pay setup round trip, user orderings, plan days,
        /// defined fields, positions and type comparers.
        /// </summary>
        [Fact]
        public void C16_CodeSetupIdentityAndOrdering()
        {
            var set = new ConsolidationSet { ID = 2, Code = "S", Descriptor = "a" };
            IEqualityComparer<ConsolidationSet> sets = set;
            // Equals matches on ID and Code and ignores Descriptor, and GetHashCode agrees with
            // it; the comparer matches on ID alone, gives 0 for a null hash and treats two nulls
            // as unequal.
            Assert.True(set.Equals(new ConsolidationSet { ID = 2, Code = "S", Descriptor = "b" }));
            Assert.False(set.Equals(new ConsolidationSet { ID = 2, Code = "T" }));
            Assert.True(sets.Equals(set, new ConsolidationSet { ID = 2, Code = "T" }));
            Assert.False(sets.Equals(null, null));
            Assert.Equal(0, sets.GetHashCode(null));
            Assert.Equal(set.GetHashCode(), new ConsolidationSet { ID = 2, Code = "S", Descriptor = "b" }.GetHashCode());
            var setup = new PayDifferential.DifferentialSetup(PayDifferential.DifferentialType.LumpSum, 2.5m, PayDifferential.DayTypeEnum.Monday);
            // Type, value and day type of a pay setup survive the round trip.
            var pay = Contracts.RoundTrip(new PayDifferential { Differentials = new List<PayDifferential.DifferentialSetup> { setup } }).Differentials.Single();
            Assert.Equal((PayDifferential.DifferentialType.LumpSum, 2.5m, PayDifferential.DayTypeEnum.Monday), (pay.DifferentialType, pay.DifferentialValue, pay.DayType));

            // The top ordering with ObjectID 5 is not a subset while its child with no ObjectID
            // is, and a default Ordering is int.MaxValue.
            var ordering = new UserDefineOrdering { ID = 1, ObjectID = 5, SelectedObjects = new List<UserDefineOrdering> { new UserDefineOrdering { ID = 2 } } };
            Assert.False(ordering.IsSubset);
            Assert.True(ordering.SelectedObjects[0].IsSubset);
            Assert.Equal(int.MaxValue, new UserDefineOrdering().Ordering);
            var copy = ordering.Clone<UserDefineOrdering>(true);
            Assert.NotSame(ordering.SelectedObjects[0], copy.SelectedObjects[0]);
            IEqualityComparer<UserDefineOrdering> orderings = ordering;
            // The comparer checks nested selected objects down to their Ordering, and treats a
            // null list as equal to an empty one.
            Assert.True(orderings.Equals(ordering, copy));
            copy.SelectedObjects[0].Ordering = 3;
            Assert.False(orderings.Equals(ordering, copy));
            Assert.True(orderings.Equals(new UserDefineOrdering(), new UserDefineOrdering { SelectedObjects = new List<UserDefineOrdering>() }));

            // DayNum starts at 1; 0 is rejected with ArgumentException and leaves it at 1, while 7
            // is accepted.
            var day = new RosterPlanDay(RosterPlanDay.DaySource.RosterPlan);
            Assert.Equal((1, RosterPlanDay.DaySource.RosterPlan), (day.DayNum, day.Source));
            Assert.Throws<ArgumentException>(() => day.DayNum = 0);
            Assert.Equal(1, day.DayNum);
            day.DayNum = 7;
            Assert.Equal(7, day.DayNum);

            var hdf = new HistoryDefinableField2 { Code = "B" };
            // Fields order by Code; a non-field object or a null Code throws ArgumentException,
            // and ToString gives an empty string for a null Code.
            Assert.True(hdf.CompareTo(new HistoryDefinableField2 { Code = "C" }) < 0);
            Assert.Throws<ArgumentException>(() => hdf.CompareTo((object)"x"));
            Assert.Throws<ArgumentException>(() => new HistoryDefinableField2 { Code = null }.CompareTo(hdf));
            Assert.Equal(string.Empty, new HistoryDefinableField2 { Code = null }.ToString());

            var position = new Position();
            // Unlike ScheduleCode, two default positions are equal; nulls are not; ID 0 sorts
            // before 1.
            Assert.True(position.Equals(position, new Position()));
            Assert.False(position.Equals(null, null));
            Assert.True(position.Compare(position, new Position { ID = 1 }) < 0);

            // The comparer matches on ID alone, the hash is the ID itself, and null hashes to 0.
            IEqualityComparer<NPCodeType> types = new NPCodeType.NPTypeIDCompare();
            Assert.True(types.Equals(new NPCodeType { ID = 3 }, new NPCodeType { ID = 3, Code = "x" }));
            Assert.Equal(3, types.GetHashCode(new NPCodeType { ID = 3 }));
            Assert.Equal(0, types.GetHashCode(null));
        }

        /// <summary>
        /// Covers unit access lists, the all-units rule, the staff link and built-in account checks
        /// of User.
        /// </summary>
        [Fact]
        public void C17_UserUnitAccess()
        {
            // Unit 1 appears twice with type All and differing flags, and unit 2 has type SDB.
            var user = new User
            {
                SelectedUnits = new List<User.AllowedUnit>
                {
                    new User.AllowedUnit(1, User.AllowedUnitType.All, true),
                    new User.AllowedUnit(1, User.AllowedUnitType.All, false),
                    new User.AllowedUnit(2, User.AllowedUnitType.SDB, false),
                }
            };
            Assert.Equal(DateTime.Today, user.ServerDate);
            // The All-type list holds unit 1 once and the SDB list holds unit 2; with no selected
            // units the list is null.
            Assert.Equal(new[] { 1 }, user.AllowedUnits);
            Assert.Equal(new[] { 2 }, user.SDBAllowedUnits);
            Assert.Null(new User().AllowedUnits);
            // All units apply once any group has AllUnits or the level is LowAdmin.
            Assert.False(user.IsEffectiveAllUnits);
            user.MemberOf = new List<UserGroup> { new UserGroup(), new UserGroup { AllUnits = true } };
            Assert.True(user.IsEffectiveAllUnits);
            Assert.True(new User { Level = User.UserLevel.LowAdmin }.IsEffectiveAllUnits);

            var staff = new Staff { ID = 6 };
            // SetStaff chains and ignores null, so staff 6 remains linked.
            Assert.Same(staff, user.SetStaff(staff).SetStaff(null).UserStaff);
            Assert.Equal(6, user.StaffID);
            // Only Admin is built as admin, while LowAdmin still counts as a built-in account; by
            // name, "POLY" counts and null does not.
            Assert.True(User.IsBuiltAsAdmin(User.UserLevel.Admin));
            Assert.False(User.IsBuiltAsAdmin(User.UserLevel.LowAdmin));
            Assert.True(User.IsBuiltInAccount(User.UserLevel.LowAdmin));
            Assert.False(User.IsBuiltInAccount(User.UserLevel.User));
            Assert.True(User.IsBuiltInAccount("POLY"));
            Assert.False(User.IsBuiltInAccount((string)null));
        }

        /// <summary>
        /// Covers which character classes a password must contain and how the required classes are
        /// described.
        /// </summary>
        [Fact]
        public void C18_PasswordRules()
        {
            var rules = new PasswordRules();
            // With the class rule off, "abc" passes but a single space does not.
            Assert.True(rules.VerifySpecialLettersExists("abc"));
            Assert.False(rules.VerifySpecialLettersExists(" "));
            rules.IncludeSpecialLettersEnabled = true;
            rules.IncludeSpecialLetters = PasswordRules.SpecialLetters.LowerCaseLetter | PasswordRules.SpecialLetters.UpperCaseLetter | PasswordRules.SpecialLetters.Number | PasswordRules.SpecialLetters.SpecialCharacter;
            // With all four classes required, each failing case lacks exactly one class:
            // lowercase, uppercase, digit, then special character.
            Assert.True(rules.VerifySpecialLettersExists("Abc1!"));
            Assert.False(rules.VerifySpecialLettersExists("ABC1!"));
            Assert.False(rules.VerifySpecialLettersExists("abc1!"));
            Assert.False(rules.VerifySpecialLettersExists("Abcd!"));
            Assert.False(rules.VerifySpecialLettersExists("Abc12"));
            // The description lists the required classes in a fixed order, joined with ", ", and
            // the clone keeps the flags.
            Assert.Equal("lowercase letters, uppercase letters, numbers, special characters", rules.AppropriateCharactersDescription);
            rules.IncludeSpecialLetters = PasswordRules.SpecialLetters.UpperCaseLetter | PasswordRules.SpecialLetters.Number;
            Assert.Equal("uppercase letters, numbers", rules.AppropriateCharactersDescription);
            Assert.Equal(rules.IncludeSpecialLetters, ((PasswordRules)rules.Clone()).IncludeSpecialLetters);
        }

        /// <summary>
        /// Covers the who's-on record built from episode, staff, unit and contact types, and the
        /// print model built from a filter.
        /// </summary>
        [Fact]
        public void C19_WhosOnRows()
        {
            var staff = new Staff { ID = 3, LastName = "Lee", FirstName = "Ann", StaffAddress = new Staff.Address { Cell = "0400", Email = "a@b", HomePhone = "" } };
            var episode = new WorkEpisode(WorkEpisode.EpisodeTypeEnum.Adjustment, 3, 1, DateTime.Today, null, null) { ID = 9, TimeStart = "07:00", TimeEnd = "15:00" };
            // NoteCode comes from the first note, while IsNoteDescriptionExist is true because the
            // second note has a descriptor.
            episode.AddNotes(new[] { new AdjustmentNote { Code = "N1" }, new AdjustmentNote { Code = "N2", Descriptor = "text" } });
            var row = new WhosOnStaffRecord(episode, staff, new Unit { ID = 4, Descriptor = "Ward" }, new List<ContactType> { ContactType.HomePhone, ContactType.Cell, ContactType.Unit, ContactType.Email });
            Assert.Equal((9, 3, "Lee, Ann", 4, "Ward"), (row.WorkEpisodeID, row.StaffID, row.StaffName, row.UnitID, row.UnitDescription));
            Assert.Equal(("07:00", "15:00", "N1", true), (row.StartTime, row.EndTime, row.NoteCode, row.IsNoteDescriptionExist));
            // Contact types are read in the order given; the empty home phone and the unit entry
            // add nothing, so only cell and email remain, joined with ";\r\n".
            Assert.Equal("0400;\r\na@b", row.StaffAddress);
            // All-null arguments are accepted and give zero IDs, a null name and no note
            // description.
            var empty = new WhosOnStaffRecord(null, null, null, null);
            Assert.Equal((0, 0, null, false), (empty.WorkEpisodeID, empty.UnitID, empty.StaffName, empty.IsNoteDescriptionExist));

            var filter = new WhosOnViewFilter { UnitsHeader = "Wards", Contacts = new List<ContactType> { ContactType.Cell }, Units = new List<int> { 4 } };
            // The print model takes the units header and lists from the filter, with fixed
            // defaults for the other headers, and shares the same Units list.
            var print = new WhosOnViewPrint(filter);
            Assert.Equal(("Wards", "Positions", "Scheduled Codes", "Note Types", "Contact"), (print.UnitsHeader, print.PositionsHeader, print.ShiftHeader, print.NoteTypesHeader, print.ContactsHeader));
            Assert.True(print.IsContactsVisible);
            Assert.Same(filter.Units, print.Units);
            // Contacts are visible only when the filter lists some, and a null filter throws
            // ArgumentNullException.
            Assert.False(new WhosOnViewPrint(new WhosOnViewFilter()).IsContactsVisible);
            Assert.Throws<ArgumentNullException>(() => new WhosOnViewPrint(null));
        }
    }
}
