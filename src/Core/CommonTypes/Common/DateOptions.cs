/*
 * Date-range options numbered 1 to 3; no member has the default value 0.
 */
using System;

namespace PelsaVik.Core.CommonTypes.Common
{
    [Serializable, Flags]
    public enum DateOptions
    {
        PastYear = 1,
        AllDates = 2,
        FromTo = 3
    }
}
