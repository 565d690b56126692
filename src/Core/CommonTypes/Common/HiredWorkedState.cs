/*
 * Hired and worked states numbered 0 to 3; WorkedWithOthers is the default 0.
 */
using System;

namespace PelsaVik.Core.CommonTypes.Common
{
    [Serializable]
    public enum HiredWorkedState
    {
        WorkedWithOthers = 0,
        Worked = 1,
        Hired = 2,
        HiredAndWorked = 3
    }
}
