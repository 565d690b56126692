using System;
using PelsaVik.Core.CommonTypes.Extentions;

namespace PelsaVik.Core.CommonTypes
{
    /// <summary>
    /// Типы записей Staffing Gaps Subreport
    /// </summary>
    /// <remarks>None = 0,TotalByUnit = 1, UnitPositionSubset = 2, TotalByAll = 4, AllPositionSubset = 8;</remarks>
    [Serializable]
    public enum StaffingGapsRecordType
    {
        /// <summary>
        /// The values are powers of two, so they can be combined as bit flags.
        /// </summary>
        None = 0,
        TotalByUnit = 1,
        UnitPositionSubset = 2,
        TotalByAll = 4,
        AllPositionSubset = 8
    }
}
