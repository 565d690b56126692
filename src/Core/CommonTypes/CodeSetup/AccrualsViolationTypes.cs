/*
 * Lists the two kinds of accrual violation, exceeding accruals (0) or missing them (1).
 */
using System;

namespace PelsaVik.Core.CommonTypes.CodeSetup
{
    [Serializable]
    public enum AccrualsViolationTypes
    {
        ExceedAccruals = 0,
        MissingAccruals = 1
    }
}
