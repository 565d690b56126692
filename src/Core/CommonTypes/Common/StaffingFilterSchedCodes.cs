/*
 * Staff choices for a schedule-code filter, numbered 1 to 4 with NotSet as 0, declared without a
 * Flags attribute.
 */
using System;

namespace PelsaVik.Core.CommonTypes.Common
{
    [Serializable]
    public enum StaffingFilterSchedCodes
    {
        NotSet = 0,
        WorkingStaff = 1,
        OffStaff = 2,
        SelectedStaff = 3,
        AllStaff = 4
    }
}
