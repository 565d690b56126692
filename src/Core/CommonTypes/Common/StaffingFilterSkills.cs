/*
 * Skill filter flags for any, all, none and exclude-with-any, each one bit; NotSet is 0.
 */
using System;

namespace PelsaVik.Core.CommonTypes.Common
{
    [Serializable, Flags]
    public enum StaffingFilterSkills
    {
        NotSet = 0,
        SkillsWithAny = 1,
        SkillsWithAll = 2,
        SkillsWithNone = 4,
        ExcludeWithAnySkills = 8
    }
}
