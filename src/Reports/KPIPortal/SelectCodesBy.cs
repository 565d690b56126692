/*
 * Serializable, with NotSet explicitly zero, then Consolidation as one and CodesTypes as two.
 */
using System;

namespace PelsaVik.Reports.KPIPortal
{
    [Serializable]
    public enum SelectCodesBy
    {
        NotSet = 0,
        Consolidation,
        CodesTypes,
    }
}
