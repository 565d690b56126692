/*
 * Represents a holiday as a start-to-end range, plus optional facility and pay-group ID lists, and
 * answers whether some rostered time falls on it. Each of the three checks builds a time window
 * from a roster date and a schedule code or segment, then measures how much of that window lies
 * inside the holiday. The timesheet check needs any positive overlap with _range. The roster and
 * statistics checks need at least 2 hours of overlap with _initialRange. Both ranges are set once,
 * in the constructor, from the same start and end values.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using PelsaVik.Core.CommonTypes.Base;
using PelsaVik.Core.CommonTypes.CodeSetup;
using PelsaVik.Core.CommonTypes.Common;
using PelsaVik.Core.CommonTypes.Extentions;

namespace PelsaVik.Core.CommonTypes.Schedules
{
    [Serializable, DataContract, KnownType(typeof(PolyObject))]
    public class Holiday : PolyObject
    {
        /// <summary>
        /// Separate range instances built from the same values: _range is read by HolidayRange,
        /// IsTimesheetHoliday and ToString, and _initialRange by IsRosterHoliday and
        /// IsStatisticAndGapsHoliday.
        /// </summary>
        private readonly DateTimeRange _range;
        private readonly DateTimeRange _initialRange;

        public Holiday()
        {
            // With no dates given, the holiday spans the whole allowed range from
            // DateRange.cMinimumDate to DateRange.cMaximumDate.
            _range = new DateTimeRange(DateRange.cMinimumDate, DateRange.cMaximumDate);
            _initialRange = new DateTimeRange(DateRange.cMinimumDate, DateRange.cMaximumDate);
            Initialize();
        }

        public Holiday(DateTime startDateTime, DateTime endDateTime)
        {
            // default(DateTime), midnight of 0001-01-01, is treated as "not given", so each date
            // is rejected with an ArgumentException before any range is built.
            var startDateVal = startDateTime != default(DateTime)
                        ? startDateTime
                        : throw new ArgumentException(nameof(startDateTime));

            var endDateVal = endDateTime != default
                        ? endDateTime
                        : throw new ArgumentException(nameof(endDateTime));

            _range = new DateTimeRange(startDateVal, endDateVal);

            var startDateInitialVal = startDateTime != default(DateTime)
                        ? startDateTime
                        : throw new ArgumentException(nameof(startDateTime));

            var endDateInitialVal = endDateTime != default
                        ? endDateTime
                        : throw new ArgumentException(nameof(endDateTime));

            _initialRange = new DateTimeRange(startDateInitialVal, endDateInitialVal);
            Initialize();
        }

        [DataMember]
        public List<int>? Facilities { get; set; }

        [DataMember]
        public List<int>? PayGroups { get; set; }

        [DataMember]
        public DateTimeRange HolidayRange
        {
            get
            {
                return _range;
            }
        }


        /// <summary>
        /// Returns true when the schedule code's time on rostDate overlaps the holiday by any
        /// positive duration; a null code is never a holiday.
        /// </summary>
        public bool IsTimesheetHoliday(ScheduleCode? sCode, DateTime rostDate)
        {
            if (sCode == null)
            {
                return false;
            }

            // Cheap first test: if the whole day from rostDate to the next midnight misses the
            // holiday, no shift on that day can touch it.
            if (!new DateTimeRange(rostDate, rostDate.AddDays(1)).RangeOverlap(_range))
            {
                return false;
            }

            // Both ends start at rostDate; if TimeStart does not parse, the window has no length
            // and cannot give a positive overlap.
            var evalTimeStart = rostDate;
            var evalTimeEnd = rostDate;

            if (TimeSpan.TryParse(sCode.TimeStart, out var startTs))
            {
                evalTimeStart = rostDate.SetTime(startTs);

                if  (TimeSpan.TryParse(sCode.TimeEnd, out var endTs))
                {
                    evalTimeEnd = rostDate.SetTime(endTs);

                    // A code whose start and end are both 00:00 and that is flagged as empty at
                    // both ends counts as a holiday for the whole day, with no overlap measured.
                    if (endTs == TimeSpan.Zero && startTs == TimeSpan.Zero && sCode.IsStartsEmpty && sCode.IsEndsEmpty)
                    {
                        return true;
                    }
                }
            }

            // A shift that crosses midnight ends on the next day: for 22:00–06:00 the window runs
            // from 22:00 on rostDate to 06:00 the day after. If only TimeStart parses, the end is
            // still midnight of rostDate, so the window runs from the start time to the next
            // midnight.
            if (evalTimeStart > evalTimeEnd)
            {
                evalTimeEnd = evalTimeEnd.AddDays(1);
            }

            // A null result, or an intersection of zero, means the shift only touches the
            // holiday's edge and does not count.
            var holidayInt = _range.IntersectDuration(new DateRange(evalTimeStart, evalTimeEnd));

            return holidayInt.HasValue && holidayInt > TimeSpan.Zero;
        }

        /// <summary>
        /// Check if there is at least 2 hours inside holiday range.
        /// </summary>
        /// <param name="startSegment">The start segment.</param>
        /// <returns>True if at least 2 hours, false - if not.</returns>
        public bool IsRosterHoliday(Segment? startSegment, DateTime rostDate)
        {
            var result = false;

            if (startSegment != null && _initialRange != null)
            {
                var startDate = rostDate.Add(startSegment.StartTime);
                var endDate = startDate.AddDays(1);

                var holidayInt = _initialRange.IntersectDuration(new DateRange(startDate, endDate));

                // A null intersection makes the comparison null, which the assignment treats as
                // false.
                result = holidayInt?.TotalHours >= 2;
            }

            return result;
        }

        /// <summary>
        /// Check if there is at least 2 hours inside holiday range for statistic and gaps.
        /// </summary>
        /// <param name="segment">The segment.</param>
        /// <param name="rostDate">The rost date.</param>
        /// <returns>True if at least 2 hours, false - if not.</returns>
        public bool IsStatisticAndGapsHoliday(Segment? segment, DateTime rostDate, Segment? firstSegment)
        {
            var result = false;

            if (segment != null && firstSegment != null && _initialRange != null)
            {
                if (segment.StartTime < firstSegment.StartTime)
                {
                    rostDate = rostDate.AddDays(1);
                }

                var startDate = rostDate.Add(segment.StartTime);
                var endDate = startDate.AddHours((double)segment.Hours);

                var holidayInt = _initialRange.IntersectDuration(new DateRange(startDate, endDate));

                result = holidayInt?.TotalHours >= 2;
            }

            return result;
        }

        private void Initialize()
        {
            Facilities = null;
            PayGroups = null;
        }


        /// <summary>
        /// Code and Descriptor come from PolyObject; the range text is whatever DateTimeRange's own
        /// ToString gives.
        /// </summary>
        public override string ToString()
        {
            return "Holiday: " + Code + " " + Descriptor + " Range: " + _range;
        }
    }
}
