/*
 * Serializable, with NotSet explicitly zero, All as one and Specific as two.
 */
using System;

namespace PelsaVik.Reports.KPIPortal
{
    [Serializable]
    public enum PositionSubsetsType
    {
        NotSet = 0,
        All,
        Specific,
    }
}
