using System;
using PelsaVik.Core.CommonTypes.Extentions;

namespace PelsaVik.Core.CommonTypes.Common {
    /// <summary>
    /// Represents a range of time between a start and end date time value
    /// </summary>
    /// <remarks>
    /// If the end date is less than the start date, the code will
    /// advance the end date by one day.
    /// </remarks>
    [Serializable]
    public sealed class DateTimeRange : IEquatable<DateTimeRange> {
        /// <summary>
        /// Defaults span the widest range allowed by DateRange until the constructor replaces them.
        /// </summary>
        private DateTime _start = DateRange.cMinimumDate;
        private DateTime _end = DateRange.cMaximumDate;
        /// <summary>
        /// Keeps the caller's exact start and end, before day rounding, for IntersectDuration.
        /// </summary>
        private DateTime _startInitial = DateRange.cMinimumDate;
        private DateTime _endInitial = DateRange.cMaximumDate;

        /// <summary>
        /// Initialize class 
        /// </summary>
        /// <param name="start">start of the range</param>
        /// <param name="end">end of the range</param>
        /// <exception cref="System.ArgumentException">
        /// start is the default date value.  Referencing
        /// inside the exception will return as: start
        /// 
        /// end is the default date value.  Referencing
        /// inside the exception will return as: end
        /// </exception>
        /// <exception cref="System.InvalidOperationException">
        /// end is less than start.  A date range cannot have an
        /// end date that precedes the start date.
        /// 
        /// </exception>
        public DateTimeRange(DateTime start, DateTime end) {
            // A default DateTime is rejected, so a range always has real bounds.
            _start = start != default(DateTime) ? start : throw new ArgumentException("start");
            _end = end != default(DateTime) ? end : throw new ArgumentException("end");

            // The initial values are taken before day rounding, which never adjusts them; the
            // midnight roll below moves the initial end too.
            _startInitial = start != default(DateTime) ? start : throw new ArgumentException("start");
            _endInitial = end != default(DateTime) ? end : throw new ArgumentException("end");

            //
            // When the end date precedes the start date, add
            // one day to the end date so that the range spans
            // past midnight.
            // 
            if (_end < _start) {
                // Example: start 22:00 and end 06:00 on the same date give an end of 06:00 the
                // next day.
                _end = _end.AddDays(1);
                _endInitial = _endInitial.AddDays(1);
            }

            // Rounding widens the range to whole days, so the stored bounds cover the full start
            // and end days.
            _start = _start.DayStart();
            _end = _end.DayEnd();

            // After the one-day roll this check can only fail if end was more than a day before
            // start.
            AssertStartDateFollowsEndDate(_start, _end);
        }

        /// <summary>
        /// Gets the time start
        /// </summary>
        /// <value>DateTime</value>
        public DateTime Start { get { return _start; } }

        /// <summary>
        /// Gets the time end
        /// </summary>
        /// <value>DateTime</value>
        public DateTime End { get { return _end; } }

        /// <summary>
        /// Does this date range overlap the specified range of date times
        /// </summary>
        /// <param name="startDateTimeToCheck">target range start date</param>
        /// <param name="endDateTimeToCheck">target range end date</param>
        /// <returns></returns>
        public bool RangeOverlap(DateTime startDateTimeToCheck, DateTime endDateTimeToCheck) {
            // A zero-length value at midnight on the start day counts as overlapping, even though
            // the general test below would reject it.
            if (startDateTimeToCheck.Equals(endDateTimeToCheck) && startDateTimeToCheck.TimeOfDay.Equals(TimeSpan.Zero) && startDateTimeToCheck.Date.Equals(this._start.Date)) {
                return true;
            }

            // The bounds are exclusive, so a range that only touches this one at an endpoint does
            // not overlap.
            return !(this._start >= endDateTimeToCheck || this._end <= startDateTimeToCheck);
        }

        public bool RangeOverlap(DateTimeRange rangeToCheck) {
            // A null range never overlaps and raises no error.
            return (rangeToCheck != null) && this.RangeOverlap(rangeToCheck.Start, rangeToCheck.End);
        }

        /// <summary>
        /// Is the date within this range
        /// </summary>
        /// <param name="dateToCheck"></param>
        /// <returns></returns>
        /// <exception cref="System.ArgumentException">
        /// dateToCheck is out of range as defined by <see cref="DateRange"/>
        /// save back to the dateToCheck parameter name.
        /// </exception>
        public bool IsHolidayDate(DateTime dateToCheck) {

            // Dates outside DateRange limits, or the default date, throw instead of returning
            // false.
            AssertDateToCheck(dateToCheck);

            return dateToCheck.IsBetween(_start, _end, false);
        }

        /// <summary>
        /// Assert that the end date does not precede the start date
        /// </summary>
        /// <param name="startDate">Start date to evaluate</param>
        /// <param name="endDate">End date to evalute</param>
        private static void AssertStartDateFollowsEndDate(DateTime startDate, DateTime endDate) {
            if (endDate < startDate) {
                throw new System.InvalidOperationException("Start Date must be less than or equal to End Date");
            }
        }

        /// <summary>
        /// Assert the date to check
        /// </summary>
        /// <param name="dateToCheck">date to check</param>
        private static void AssertDateToCheck(DateTime dateToCheck) {
            // The default DateTime is rejected even though it may fall inside the allowed limits.
            if (dateToCheck == default(DateTime) || !(dateToCheck >= DateRange.cMinimumDate) || !(dateToCheck <= DateRange.cMaximumDate))  {
                throw new ArgumentException("dateToCheck");
            }
        }

        /// <summary>
        /// Gets a value indicating whether the specified date falls within the range.
        /// </summary>
        /// <param name="dateToCheck"></param>
        /// <returns>bool</returns>
        public bool IsContains(DateTime dateToCheck) {
            AssertDateToCheck(dateToCheck);

            bool result = false;

            // This branch is always true, since the constructor never stores a default start.
            if (_start != default(DateTime)) {
                // Both ends are inclusive, unlike RangeOverlap.
                result = ((_start <= dateToCheck) && dateToCheck <= _end);
            }

            return result;
        }

        /// <summary>
        /// Determine whether this date range instersects the other date range
        /// </summary>
        /// <param name="other">other date range</param>
        /// <returns>true if the two date ranges intersect, else false</returns>
        /// <exception cref="ArgumentNullException">When other is null</exception>
        public bool Intersects(DateRange other) {
            if (other == null) throw new ArgumentNullException(nameof(other));

            // Missing bounds are checked as DateTime.MinValue or MaxValue, which throws when those
            // lie outside the DateRange limits.
            AssertDateToCheck(other.StartDate.GetValueOrDefault(DateTime.MinValue));
            AssertDateToCheck(other.EndDate.GetValueOrDefault(DateTime.MaxValue));

            // The .Value reads throw if either bound of other is null and the checks above did not
            // throw first.
            if (other.EndDate.Value < _start || other.StartDate.Value > _end || _end < other.StartDate.Value || _start > other.EndDate.Value) {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns null when the ranges do not intersect, or when the unrounded initial bounds do
        /// not overlap although the day-rounded ones do. The overlap length uses the unrounded
        /// initial bounds, so it can be shorter than the day-rounded range implies.
        /// </summary>
        public TimeSpan? IntersectDuration(DateRange other) {
            TimeSpan? result = null;
            if (Intersects(other)) {
                // Takes the later of the two starts and the earlier of the two ends.
                var overlapStart = other.StartDate > _startInitial ? other.StartDate : _startInitial;
                var overlapEnd = other.EndDate < _endInitial ? other.EndDate : _endInitial;

                if (overlapEnd >= overlapStart)
                    result = overlapEnd - overlapStart;
            }
            return result;
        }

        public override int GetHashCode() {
            // Hashes the culture-dependent text form of the bounds. Equal ranges give equal text,
            // so this stays consistent with Equals.
            return (_start.ToString() + _end.ToString()).ToLower().GetHashCode();
        }
        /// <summary>
        /// The equals method
        /// </summary>
        /// <param name="obj">The object to be tested for equality</param>
        /// <returns>true if the test succeeds; otherwise, false</returns>
        public override bool Equals(Object obj) {
            var objectToCompare = obj as DateTimeRange;

            if (objectToCompare == null) {
                return false;
            }

            return Equals(objectToCompare);
        }

        #region IEquatable<DateRange>

        /// <summary>
        /// The equals method.
        /// </summary>
        /// <param name="other">The object to be tested for equality</param>
        /// <returns>true if the test succeeds; otherwise, false</returns>
        public bool Equals(DateTimeRange other) {
            if (other == null) {
                return false;
            }

            // Compares the day-rounded bounds, so ranges built from different times on the same
            // days are equal.
            return _start.Equals(other.Start) && _end.Equals(other.End);
        }

        #endregion

        #region Operators

        /// <summary>
        /// The equals operator
        /// </summary>
        /// <param name="a">left operand</param>
        /// <param name="b">right operand</param>
        /// <returns>true if the test succeeds; otherwise, false</returns>
        public static bool operator ==(DateTimeRange a, DateTimeRange b) {
            // If both are null, return true.
            if ((object)a == null) {
                // Casting to object avoids calling this operator again.
                return (object)b == null;
            }

            // Return true if the fields match:
            return a.Equals(b);
        }

        /// <summary>
        /// The not equals operator
        /// </summary>
        /// <param name="a">left operand</param>
        /// <param name="b">right operand</param>
        /// <returns>true if the test succeeds; otherwise, false</returns>
        public static bool operator !=(DateTimeRange a, DateTimeRange b) {
            return !(a == b);
        }

        #endregion

        public override string ToString() {
            // Duration is measured on the day-rounded bounds.
            return $"Start: {_start} End: {_end} Duration: {_end - _start}";
        }
    }//end...
}
