/*
 * Bit-flag settings for generating requests, each one bit, so UseRostPlan | AddEss is 5.
 */
using System;

namespace PelsaVik.Core.CommonTypes.Common
{
    [Serializable, Flags]
    public enum RequestGenerateSettingsEnum
    {
        None = 0,
        UseRostPlan = 1,
        AddAutoAdd = 2,
        AddEss = 4,
        UseGroupsExp = 8,
        IsTermUsed = 16,
    }
}
