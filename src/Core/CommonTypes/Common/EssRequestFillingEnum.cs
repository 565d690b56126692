/*
 * Bit-flag parts of a request to fill, valued 1, 2 and 4, with no zero member.
 */
using System;

namespace PelsaVik.Core.CommonTypes.Common
{
    [Serializable, Flags]
    public enum EssRequestFillingEnum
    {
        EnterRequest = 1,
        RosterPlan = 2,
        Note=4
    }
}
