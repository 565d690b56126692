/*
 * Flag values And (1) and Or (2) for joining from and to date conditions.
 */
using System;

namespace PelsaVik.Core.CommonTypes.Common
{
    [Serializable, Flags]
    public enum FromToDateCondition
    {
        And = 1,
        Or = 2,
    }
}
