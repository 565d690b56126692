/*
 * Bit flags for a flexible pattern (1) and its per-day form (2); None is 0.
 */
using System;

namespace PelsaVik.Core.CommonTypes.Common
{
    [Serializable, Flags]
    public enum FlexiblePatternEnum
    {
        None = 0,
        FlexiblePattern = 1,
        FlexiblePatternDay = 2,
    }
}
