using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Runtime.Serialization;

namespace PelsaVik.Core.CommonTypes.Common
{
    /// <summary>
    /// A span of dates; either bound may be left open (null).
    /// </summary>
    [Serializable]
    [DataContract]
    public class DateRange
    {
        #region Constants
        /// <summary>
        /// The earliest date the database can store.
        /// </summary>
        public static readonly DateTime cMinimumDate = SqlDateTime.MinValue.Value;

        /// <summary>
        /// The latest date the database can store.
        /// </summary>
        public static readonly DateTime cMaximumDate = SqlDateTime.MaxValue.Value;
        #endregion
        #region Constructors
        public DateRange()
        {
            StartDate = null;
            EndDate = null;
        }

        public DateRange(DateTime? startDate, DateTime? endDate)
        {
            StartDate = startDate;
            EndDate = endDate;
        }

        /// <summary>
        /// A range of <paramref name="days"/> whole days beginning at <paramref name="startDate"/>.
        /// </summary>
        public DateRange(DateTime startDate, int days)
            : this(startDate, startDate.AddDays(days - 1))
        {
        }
        #endregion
        #region Public properties
        [DataMember]
        public DateTime? StartDate { get; set; }

        [DataMember]
        public DateTime? EndDate { get; set; }

        /// <summary>
        /// Each date from the start to the end inclusive; empty when a bound is missing.
        /// </summary>
        public List<DateTime> DatesList
        {
            get
            {
                var dates = new List<DateTime>();
                if (StartDate.HasValue && EndDate.HasValue)
                {
                    for (var date = StartDate.Value.Date; date <= EndDate.Value.Date; date = date.AddDays(1))
                    {
                        dates.Add(date);
                    }
                }
                return dates;
            }
        }
        #endregion
    }
}
