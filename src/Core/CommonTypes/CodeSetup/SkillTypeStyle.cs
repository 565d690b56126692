/*
 * Bit-flag text styles; ShowBold | ShowItalic combines to 3, and None is 0.
 */
using System;

namespace PelsaVik.Core.CommonTypes.CodeSetup
{
    [Serializable, Flags]
    public enum SkillTypeStyle 
    {
        None = 0,
        ShowBold = 1,
        ShowItalic = 2
    }
}
