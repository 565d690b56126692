/*
 * A single flag for further restriction (1), with None as 0.
 */
using System;

namespace PelsaVik.Core.CommonTypes.Common
{
    [Serializable, Flags]
    public enum RightFilling
    {
        None = 0,
        FurtherRestriction = 1,
    }
}
