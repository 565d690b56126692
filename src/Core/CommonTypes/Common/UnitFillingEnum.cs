/*
 * Flags for filling schedule group (1) and cluster (2); None is 0.
 */
using System;

namespace PelsaVik.Core.CommonTypes.Common
{
    [Serializable, Flags]
    public enum UnitFillingEnum
    {
        None = 0,
        ScheduleGroup = 1,
        Cluster=2
    }
}
