/*
 * A single flag for filling shift codes (1), with None as 0.
 */
using System;

namespace PelsaVik.Core.CommonTypes.Common
{
    [Serializable, Flags]
    public enum SkeletonFillingEnum
    {
        None = 0,
        ShiftCode = 1,
    }
}
