/*
 * Bit-flag settings for adding staff to groups, one bit per member from 1 to 32; e.g. AutoAdd |
 * ExcludeDuplicate is 12.
 */
using System;

namespace PelsaVik.Core.CommonTypes.Common
{
    [Serializable, Flags]
    public enum Staff2GroupSettingsEnum
    {
        None = 0,
        AddMultiEmployment = 1,
        UseGroupsExp = 2,
        AutoAdd = 4,
        ExcludeDuplicate = 8,
        FilterAutoAdds = 16,
        AddTermAssignment = 32,
    }
}
