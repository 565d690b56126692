/*
 * A single flag marking a flexible pattern (1), with None as 0.
 */
using System;

namespace PelsaVik.Core.CommonTypes.Common
{
    [Serializable, Flags]
    public enum RosterPlanEnum
    {
        None = 0,
        FlexiblePattern = 1,
    }
}
