/*
 * Serializable, with NotSet as zero, and Specific keeps value two while marked Obsolete.
 */
using System;

namespace PelsaVik.Reports.KPIPortal
{
    [Serializable]
    public enum SDB4SubtypesType
    {
        NotSet = 0,
        Any,
        All,

        [Obsolete("Do not use, only for backward compatibility")]
        Specific,
    }
}
