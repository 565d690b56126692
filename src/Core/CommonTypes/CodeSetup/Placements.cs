/*
 * Day-part placement values 0 to 3, where No is the default 0.
 */
using System;

namespace PelsaVik.Core.CommonTypes.CodeSetup
{
    [Serializable]
    public enum Placements
    {
        No = 0,
        Day = 1,
        Evening = 2,
        Night = 3
    }
}
