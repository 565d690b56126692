/*
 * Immutable pair of a date range and a flag, both set by the constructor and readable but not
 * writable afterwards.
 */
using PelsaVik.Core.CommonTypes.Common;

namespace PelsaVik.Core.CommonTypes.BusinessLayer.System
{
    public class RestrictedPeriod
    {
        public DateRange Period { get; }

        public bool IsByToday { get; }

        public RestrictedPeriod(DateRange period, bool isByToday)
        {
            Period = period;
            IsByToday = isByToday;
        }
    }
}
