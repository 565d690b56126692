/*
 * Flags for the pay period that ends a sign-off: current (1) or past (2).
 */
using System;

namespace PelsaVik.Core.CommonTypes.Common
{
    [Serializable, Flags]
    public enum SignOffPeriodEndDate
    {
        None = 0,
        CurrentPayPeriod = 1,
        PastPayPeriod = 2
    }
}
