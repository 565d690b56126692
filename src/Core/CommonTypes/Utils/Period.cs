/*
 * Computes fixed-length scheduling periods anchored to a firstDay, with 28 days as the usual
 * length. GetPeriodBeginDate finds the start of the period that holds a date, counting whole
 * periods forwards or backwards from firstDay. The begin, next-begin, begin-list and
 * possible-range methods are built on top of it. GetPeriodDateRangeList splits a span into ranges
 * of rangeLength days, either inside each 28-day period or over a plain list of days, which may be
 * filtered by weekday.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Linq;
using PelsaVik.Core.CommonTypes.Common;
using PelsaVik.Core.CommonTypes.Extentions;

namespace PelsaVik.Core.CommonTypes.Utils
{
    public static class Period
    {
        public const int cPayPeriodLenght = 14; // 14 days - 2 weeks
        public const int cPeriodLenght = 28; // 28 days - 4 weeks. Constant value
        public const int cMaxPeriodLenght = 31; // days
        public const int cWeekLenght = 7;
        public const int cMaxRosterPlanWeeks = 52;
        public const int cDefaultRosterPlanWeeks = 4;
        
        /// <summary>
        /// Accepts 1 to 31 days; zero, negative or longer lengths are rejected.
        /// </summary>
        public static bool IsPeriodLengthValid(int periodLen)
        {
            return periodLen > 0 && periodLen <= cMaxPeriodLenght;
        }

        /// <summary>
        /// Returns the 28-day period starting on startDate itself, without aligning it to any
        /// firstDay.
        /// </summary>
        public static DateRange GetSchedulePeriod(DateTime startDate)
        {
            return new DateRange(startDate, cPeriodLenght);
        }

        /// <summary>
        /// A null range or a missing start or end yields an empty list rather than an exception.
        /// </summary>
        public static List<DateRange> GetPeriodDateRangeList(DateRange period, DateTime? firstDay = null, int rangeLength = cPeriodLenght, bool isPrintByPeriod = false, List<DayOfWeek> daysOfWeek = null)
        {
            if (period != null && period.StartDate != null && period.EndDate != null)
            {
                return GetPeriodDateRangeList(period.StartDate.Value, period.EndDate.Value, firstDay, rangeLength, isPrintByPeriod, daysOfWeek);
            }
            return new List<DateRange>(); // return empty list
        }

        public static List<DateRange> GetPeriodDateRangeList(DateTime beginDate, DateTime endDate, DateTime? firstDay = null, int rangeLength = cPeriodLenght, bool isPrintByPeriod = false, List<DayOfWeek> daysOfWeek = null)
        {
            var periodList = new List<DateRange>();

            // In print-by-period mode, each 28-day period from GetPeripodBeginList is cut to the
            // span and split into rangeLength chunks that never cross the period end. Example: Jan
            // 1 to Jan 20 with no firstDay and length 7 gives Jan 1 to 7, 8 to 14 and 15 to 20.
            if (isPrintByPeriod)
            {
                var periodBeginList = GetPeripodBeginList(beginDate, endDate, firstDay);
                if (!periodBeginList.IsNullOrEmpty())
                {
                    foreach (var periodStartPeriod in periodBeginList)
                    {

                        // The first aligned period can start before beginDate, so both of its ends
                        // are clipped to the requested span.
                        var localBegin = periodStartPeriod.CompareTo(beginDate) > 0 ? periodStartPeriod : beginDate;
                        var localEnd = periodStartPeriod.AddDays(cPeriodLenght - 1).CompareTo(endDate) < 0
                            ? periodStartPeriod.AddDays(cPeriodLenght - 1)
                            : endDate;
                        // The inclusive day count is divided by rangeLength and rounded up, so a
                        // shorter last chunk is still produced.
                        var countOfRanges = (int)Math.Ceiling(((double)((localEnd.Date.Subtract(localBegin.Date).Days + 1)) / rangeLength));
                        for (int i = 0; i < countOfRanges; i++)
                        {
                            var begin = localBegin.AddDays(rangeLength * i);
                            if (rangeLength == Int32.MinValue)
                                throw new ArgumentOutOfRangeException("rangeLength",
                                    "input must be greater than Int32.MinValue");
                            var end = periodStartPeriod.AddDays(cPeriodLenght - 1)
                                .CompareTo(begin.AddDays(rangeLength - 1)) > 0
                                ? begin.AddDays(rangeLength - 1)
                                : periodStartPeriod.AddDays(cPeriodLenght - 1);
                            // The last chunk is also cut at endDate.
                            end = end.CompareTo(endDate) > 0 ? endDate : end;
                            periodList.Add(new DateRange()
                            {
                                StartDate = begin,
                                EndDate = end
                            });
                        }
                    }
                }
            }
            else
            {
                // In plain mode, the span's days are collected and grouped so that every
                // rangeLength kept days form one range. Every day is kept unless
                // daysOfWeek.IsNotNull() holds, in which case only the listed weekdays are kept.
                List<DateTime> dayList = new List<DateTime>();
                var start = beginDate.Date;

                // A reversed span is swapped so the loop below still walks forward.
                if (beginDate.Date > endDate.Date)
                {
                    beginDate = endDate;
                    endDate = start;
                    start = beginDate;
                }
                while (start.Date <= endDate.Date)
                {
                    if (!daysOfWeek.IsNotNull())
                    {
                        dayList.Add(start);
                    }
                    else if (daysOfWeek.Contains(start.DayOfWeek))
                    {
                        dayList.Add(start);
                    }
                    start = start.AddDays(1);
                }
                if (!dayList.IsNullOrEmpty())
                {
                    // Chunks count kept days, not calendar days, and store only the first and last
                    // day. With Monday to Friday over two full weeks and length 10, the result is
                    // one range from the first Monday to the second Friday, and that range spans
                    // the weekend between.
                    for (int i = 0; i < dayList.Count; i += rangeLength)
                    {
                        if (i >= dayList.Count)
                        {
                            break;
                        }
                        periodList.Add(new DateRange()
                        {
                            StartDate = dayList[i],
                            EndDate = dayList[(((i + rangeLength - 1) > (dayList.Count - 1)) ? (dayList.Count - 1) : (i + rangeLength - 1))]
                        });
                    }
                }
            }
            return periodList;
        }

        /// <summary>
        /// Returns the starts of consecutive 28-day periods covering the span, aligned to firstDay
        /// when one is given. It never returns an empty list: when nothing is found, periodBeg
        /// alone is returned, as happens whenever periodEnd is not after periodBeg.
        /// </summary>
        public static List<DateTime> GetPeripodBeginList(DateTime periodBeg, DateTime periodEnd, DateTime? firstDay = null)
        {
            var periodBeginList = new List<DateTime>();

            if (periodEnd > periodBeg)
            {
                // Passing a null length makes GetPeriodBegining use 28 days.
                var beginOfPeriod = firstDay.HasValue
                    ? GetPeriodBegining(firstDay.Value, periodBeg, null)
                    : periodBeg;

                for (DateTime date = beginOfPeriod;
                    date.Date <= periodEnd.Date;
                    date = date.AddDays(cPeriodLenght))
                {
                    periodBeginList.Add(date);
                }
            }

            if (!periodBeginList.Any())
                periodBeginList.Add(periodBeg);

            return periodBeginList;
        }

        public static DateTime GetPeriodBegining(DateTime firstDay, DateTime date, int? periodLen)
        {
            return GetPeriodBeginDate(firstDay, date, periodLen);
        }

        public static DateTime GetNextPeriodBegining(DateTime firstDay, DateTime date, int periodLen)
        {
            // Start of the period after the one that holds date, using periodLen.
            return GetPeriodBeginDate(firstDay, date, periodLen).AddDays(periodLen);
        }

        public static DateTime GetNextPeriodBegining(DateTime firstDay, DateTime date)
        {
            return GetPeriodBeginDate(firstDay, date, cPeriodLenght).AddDays(cPeriodLenght);
        }

        /// <summary>
        /// Finds the widest run of whole 28-day periods aligned to firstDay that fits inside the
        /// SQL Server datetime range. The start is stepped forward until it is no longer before
        /// SqlDateTime.MinValue. The end is the day before the period that holds the date one year
        /// under SqlDateTime.MaxValue.
        /// </summary>
        public static DateRange GetPossiblePeriodRange(DateTime firstDay)
        {
            var startDate = GetPeriodBeginDate(firstDay, SqlDateTime.MinValue.Value, cPeriodLenght);
            if (startDate < SqlDateTime.MinValue.Value)
            {
                while (startDate < SqlDateTime.MinValue.Value)
                    startDate = startDate.AddDays(cPeriodLenght);
            }
            var endDate = GetPeriodBeginDate(firstDay, SqlDateTime.MaxValue.Value.AddYears(-1), cPeriodLenght).AddDays(-1);
            return new DateRange(startDate, endDate);
        }

        /// <summary>
        /// Returns the start of the len-day period, counted from firstDay in either direction, that
        /// contains date. A missing length means 28 days, and a zero or negative length returns
        /// firstDay unchanged.
        /// </summary>
        private static DateTime GetPeriodBeginDate(DateTime firstDay, DateTime date, int? periodLen)
        {
            int len = cPeriodLenght;
            DateTime periodBegin = firstDay;
            if (periodLen.HasValue)
            {
                len = periodLen.Value;
            }
            if (len > 0)
            {
                // If AddDays leaves DateTime's range, the exception is swallowed and firstDay is
                // returned.
                try
                {
                    // TimeSpan.Days drops any part-day remainder.
                    int comp = firstDay.Subtract(date).Days;
                    if (comp > 0)
                    {
                        // When date lies before firstDay, the start steps back whole periods,
                        // rounding up. With len 28, comp 28 steps back 28 days, so date itself
                        // begins the period; comp 27 also steps back 28 days.
                        periodBegin = firstDay.AddDays(-((((comp - 1) / len) + 1) * len));
                    }
                    else if (comp < 0)
                    {
                        // When date lies after firstDay, comp / len truncates toward zero. So comp
                        // -30 with len 28 moves forward 28 days, to the period that began two days
                        // before date.
                        periodBegin = firstDay.AddDays(-(comp / len) * len);
                    }
                }
                catch (ArgumentOutOfRangeException)
                {
                }
            }
            return periodBegin;
        }
    }
}
