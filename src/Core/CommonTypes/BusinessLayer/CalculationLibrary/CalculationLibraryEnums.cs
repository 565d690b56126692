/*
 * Serializable enums that describe calculation targets as a target kind and a target block, each
 * in two parallel forms whose numeric values match pair by pair.
 */
using System;

namespace PelsaVik.Core.CommonTypes.BusinessLayer.CalculationLibrary
{
    [Serializable]
    public enum CLTargetType
    {
        None = 0,
        Direct = 1,
        Indirect = 2,
        NonProductive = 3
    }

    /// <summary>
    /// Held in a byte, unlike TargetBlock, and its values 1 to 4 line up with the implicit
    /// numbering of TargetBlock.
    /// </summary>
    [Serializable]
    public enum CLTargetBlock : byte
    {
        None = 0,
        FixedFTE = 1,
        FixedDollars = 2,
        FlexibleHours = 3,
        FlexibleDollars = 4
    }

    [Serializable]
    public enum TargetType
    {
        None = 0,
        Direct,
        Indirect,
        NP
    }

    [Serializable]
    public enum TargetBlock
    {
        None = 0,
        FixedFTEs,
        FixedDollars,
        FlexFTEs,
        FlexDollars,
    }
}
