/*
 * Bit-flag fill choices; PositionIDOnly (4) is a bit separate from Position (2), and None is 0.
 */
using System;

namespace PelsaVik.Core.CommonTypes.Common
{
    [Serializable, Flags]
    public enum ConsolidationFillingEnum
    {
        None = 0,
        SubSet = 1,
        Position = 2,
        PositionIDOnly = 4,
    }
}
