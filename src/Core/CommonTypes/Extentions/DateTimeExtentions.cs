using System;

namespace PelsaVik.Core.CommonTypes.Extentions
{
    /// <summary>
    /// Day bounds, time of day and range tests for DateTime.
    /// </summary>
    public static class DateTimeExtentions
    {
        /// <summary>
        /// Midnight at the start of the day.
        /// </summary>
        public static DateTime DayStart(this DateTime date)
        {
            return date.Date;
        }

        /// <summary>
        /// The last instant of the day.
        /// </summary>
        public static DateTime DayEnd(this DateTime date)
        {
            return date.Date.AddTicks(TimeSpan.TicksPerDay - 1);
        }

        /// <summary>
        /// True when <paramref name="date"/> lies between <paramref name="start"/> and
        /// <paramref name="end"/>; the bounds themselves count unless <paramref name="isExclusive"/>.
        /// </summary>
        public static bool IsBetween(this DateTime date, DateTime start, DateTime end, bool isExclusive)
        {
            return isExclusive
                ? start < date && date < end
                : start <= date && date <= end;
        }

        /// <summary>
        /// The same date at the given time of day.
        /// </summary>
        public static DateTime SetTime(this DateTime date, TimeSpan time)
        {
            return date.Date.Add(time);
        }
    }
}
