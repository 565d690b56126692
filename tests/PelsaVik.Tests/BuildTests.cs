/*
 * Tests the sortable binding list, the 28-day schedule period arithmetic, the two date range types
 * and the violation type names taken from embedded resources. The Units helper numbers IDs from 1
 * in the order of the given codes, so a sort can be checked by ID as well as by Code.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using PelsaVik.Core.CommonTypes.Base;
using PelsaVik.Core.CommonTypes.CodeSetup;
using PelsaVik.Core.CommonTypes.Common;
using PelsaVik.Core.CommonTypes.Hierarchy;
using PelsaVik.Core.CommonTypes.Utils;
using Xunit;

namespace PelsaVik.Tests
{
    /// <summary>
    /// Jobs whose logic the build issue wrote: A6, A13, A14, C12.
    /// </summary>
    public class BuildTests
    {
        private static SortedBindingList<Unit> Units(params string[] codes)
        {
            return new SortedBindingList<Unit>(codes.Select((c, i) => new Unit { ID = i + 1, Code = c }).ToList());
        }

        [Fact]
        public void A6_SortByPropertyName_BothDirections_AndDeleteEvent()
        {
            var list = Units("B", "C", "A");
            list.Sort("Code", ListSortDirection.Ascending);
            Assert.Equal(new[] { "A", "B", "C" }, list.Select(u => u.Code));
            // The codes B, C and A got IDs 1, 2 and 3, so a descending sort by ID gives 3, 2, 1.
            list.Sort("ID", ListSortDirection.Descending);
            Assert.Equal(new[] { 3, 2, 1 }, list.Select(u => u.ID));

            var bound = (IBindingList)list;
            // The IBindingList route takes a PropertyDescriptor instead of a name and gives the
            // same ordering.
            bound.ApplySort(TypeDescriptor.GetProperties(typeof(Unit))["Code"], ListSortDirection.Descending);
            Assert.Equal(new[] { "C", "B", "A" }, list.Select(u => u.Code));

            var changes = new List<ListChangedType>();
            list.ListChanged += (s, e) => changes.Add(e.ListChangedType);
            list.Sort("Code", ListSortDirection.Ascending);
            // A sort raises exactly one Reset notification, not one for each moved item.
            Assert.Equal(ListChangedType.Reset, Assert.Single(changes));

            var deleted = new List<Unit>();
            // Removal raises ListChangedEventArgsItemDeleted, which carries the removed object;
            // after the ascending sort, index 2 holds C.
            list.ListChanged += (s, e) => { if (e is ListChangedEventArgsItemDeleted<Unit> d) deleted.Add(d.Item); };
            changes.Clear();
            list.RemoveAt(2);
            Assert.Equal("C", Assert.Single(deleted).Code);
            Assert.Equal(ListChangedType.ItemDeleted, Assert.Single(changes));

            // The list is built over an array, whose size cannot change, and sorting it still
            // succeeds.
            var fixedSize = new SortedBindingList<Unit>(new[] { new Unit { Code = "B" }, new Unit { Code = "A" } });
            fixedSize.Sort("Code", ListSortDirection.Ascending);
            Assert.Equal(new[] { "A", "B" }, fixedSize.Select(u => u.Code));
        }

        [Fact]
        public void A13_SchedulePeriods_On28DayGrid()
        {
            var start = new DateTime(2026, 1, 5);
            var period = Period.GetSchedulePeriod(start);
            Assert.Equal(start, period.StartDate);
            // A period that starts on the grid lasts 28 days, so it ends at the start plus 27.
            Assert.Equal(start.AddDays(27), period.EndDate);
            Assert.True(Period.IsPeriodLengthValid(31));
            Assert.False(Period.IsPeriodLengthValid(0));

            // Ten days split into 7-day chunks gives 5 to 11 January and 12 to 14 January; the
            // last chunk is cut at the range end.
            var chunks = Period.GetPeriodDateRangeList(new DateRange(start, start.AddDays(9)), null, 7);
            Assert.Equal(2, chunks.Count);
            Assert.Equal(start.AddDays(7), chunks[1].StartDate);
            Assert.Equal(start.AddDays(9), chunks[1].EndDate);
            // A range with an open end gives no chunks.
            Assert.Empty(Period.GetPeriodDateRangeList(new DateRange(start, null)));

            // By period: the span is cut at the grid's borders before chunking.
            var byPeriod = Period.GetPeriodDateRangeList(start.AddDays(20), start.AddDays(34), start, 14, true);
            // Days 20 to 34 are first cut at the grid border, day 28, giving 20 to 27 and 28 to
            // 34; both pieces are shorter than 14 days, so they are not split again.
            Assert.Equal(new DateTime?[] { start.AddDays(20), start.AddDays(28) }, byPeriod.Select(r => r.StartDate));
            Assert.Equal(new DateTime?[] { start.AddDays(27), start.AddDays(34) }, byPeriod.Select(r => r.EndDate));

            // Day 30 lies in the period that begins at day 28, and day -5 lies in the period
            // before the grid start, which begins at day -28.
            Assert.Equal(start.AddDays(28), Period.GetPeriodBegining(start, start.AddDays(30), null));
            Assert.Equal(start.AddDays(-28), Period.GetPeriodBegining(start, start.AddDays(-5), null));
            Assert.Equal(start.AddDays(56), Period.GetNextPeriodBegining(start, start.AddDays(30)));
            // From day 3 to day 40 the period starts are day 0, the start of the period that holds
            // day 3, and day 28.
            Assert.Equal(new[] { start, start.AddDays(28) }, Period.GetPeripodBeginList(start.AddDays(3), start.AddDays(40), start));

            var possible = Period.GetPossiblePeriodRange(start);
            Assert.True(possible.StartDate >= DateRange.cMinimumDate);
            // The possible range starts a whole number of 28-day steps from the grid start, within
            // the dates that DateRange allows.
            Assert.Equal(0, (start - possible.StartDate.Value).Days % 28);
            Assert.True(possible.EndDate < DateRange.cMaximumDate);
        }

        [Fact]
        public void A14_DateRange_And_DateTimeRange()
        {
            var day = new DateTime(2026, 3, 1);
            var dates = new DateRange(day, 28).DatesList;
            Assert.Equal(28, dates.Count);
            Assert.Equal(day.AddDays(27), dates.Last());
            Assert.Equal(new DateTime(1753, 1, 1), DateRange.cMinimumDate);

            // A range that ends before it starts runs past midnight and covers whole days.
            var night = new DateTimeRange(day.AddHours(22), day.AddHours(6));
            // Start and end are widened to whole days: the start moves back to midnight on 1
            // March, and because 06:00 is earlier than 22:00, the end moves to the last tick of 2
            // March.
            Assert.Equal(day, night.Start);
            Assert.Equal(day.AddDays(2).AddTicks(-1), night.End);
            // IsHolidayDate counts 23:00 on 2 March but not midnight on 3 March.
            Assert.True(night.IsHolidayDate(day.AddDays(1).AddHours(23)));
            Assert.False(night.IsHolidayDate(day.AddDays(2)));
            Assert.True(night.IsContains(day));
            // default(DateTime) is refused with ArgumentException, both when testing a date and
            // when constructing.
            Assert.Throws<ArgumentException>(() => night.IsContains(default(DateTime)));
            Assert.Throws<ArgumentException>(() => new DateTimeRange(default(DateTime), day));

            Assert.True(night.RangeOverlap(day.AddDays(1), day.AddDays(3)));
            // Overlap is tested against the widened bounds, so a range that starts at midnight on
            // 3 March just misses.
            Assert.False(night.RangeOverlap(day.AddDays(2), day.AddDays(3)));
            // A null range gives false here, while Intersects below throws for null.
            Assert.False(night.RangeOverlap(null));

            Assert.True(night.Intersects(new DateRange(day.AddDays(1), day.AddDays(5))));
            Assert.False(night.Intersects(new DateRange(day.AddDays(3), day.AddDays(5))));
            Assert.Throws<ArgumentNullException>(() => night.Intersects(null));
            // The duration uses the unrounded bounds given at construction: 22:00 to 06:00.
            Assert.Equal(TimeSpan.FromHours(2), new DateTimeRange(day.AddHours(4), day.AddHours(6)).IntersectDuration(new DateRange(day, day.AddHours(10))));
            // No overlap gives null, not a zero duration.
            Assert.Null(night.IntersectDuration(new DateRange(day.AddDays(3), day.AddDays(4))));
            Assert.Null(new DateTimeRange(day.AddHours(4), day.AddHours(6)).IntersectDuration(new DateRange(day.AddHours(8), day.AddHours(10))));
            // The 8 hours run from 22:00 on 1 March to 06:00 on 2 March, all inside the given two
            // days.
            Assert.Equal(TimeSpan.FromHours(8), night.IntersectDuration(new DateRange(day, day.AddDays(2))));

            // Equality compares the widened bounds: 1 March to 2 March also widens to the last
            // tick of 2 March.
            Assert.True(night == new DateTimeRange(day, day.AddDays(1)));
            Assert.NotEqual(night, new DateTimeRange(day, day));

            var ranges = new List<DateRange> { new DateRange(day.AddDays(2), null), new DateRange(day, null) };
            ranges.Sort(new DateRangeComparerByStartDate());
            Assert.Equal(day, ranges[0].StartDate);
            // Arguments that are not DateRange objects make the comparer throw ArgumentException.
            Assert.Throws<ArgumentException>(() => new DateRangeComparerByStartDate().Compare(day, day));
        }

        [Fact]
        public void C12_ViolationTypeName_FromEmbeddedResources()
        {
            // Each violation type takes its Code text from the embedded resources.
            Assert.Equal("Duplicate Code", new ViolationType(ViolationTypes.CodeTimesOverlap).Code);
            Assert.Equal("FTE", new ViolationType(ViolationTypes.MaximumHrsForFTE).Code);
        }
    }
}
