/*
 * Row ordering flags: code order 1, adjustment order 2, None 0.
 */
using System;

namespace PelsaVik.Core.CommonTypes.Common
{
    [Serializable, Flags]
    public enum RowsOrder
    {
        None = 0,
        CodeOrder = 1,
        AdjustmentOrder = 2,
    }
}
