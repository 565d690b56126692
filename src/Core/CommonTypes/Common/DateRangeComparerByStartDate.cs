/*
 * Orders DateRange objects by StartDate alone, for both the generic and non-generic comparer
 * interfaces; the object overload validates and casts, then delegates to the typed overload.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace PelsaVik.Core.CommonTypes.Common
{
	public class DateRangeComparerByStartDate : IComparer, IComparer<DateRange>
	{
		#region IComparer Members
		public int Compare(object x, object y)
		{
			if (x == null)
			{
				throw new ArgumentNullException("x");
			}
			if (y == null)
			{
				throw new ArgumentNullException("y");
			}

			var x1 = x as DateRange;
			var y1 = y as DateRange;

			if (x1 == null || y1 == null)
			{
				throw new ArgumentException("Value not a DateRange");
			}

			return Compare(x1, y1);
		}
		#endregion

		#region IComparer<dateRange> Members
		public int Compare(DateRange x, DateRange y)
		{
			if (x == null)
			{
				throw new ArgumentNullException("x");
			}
			if (y == null)
			{
				throw new ArgumentNullException("y");
			}
			// Equal start dates return 0 regardless of end dates, so List.Sort may leave such
			// ranges in any order.
			if (x.StartDate < y.StartDate)
			{
				return -1;
			}

			if (x.StartDate > y.StartDate)
			{
				return 1;
			}

			return 0;
		}
		#endregion
	}
}
