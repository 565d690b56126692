using System;
using PelsaVik.Core.CommonTypes.CustomAttributes;
using PelsaVik.Core.CommonTypes.Enums;

namespace PelsaVik.Core.CommonTypes.Common
{
    #region - - - Enums - - -

    /// <summary>
    /// Bit flags that select which parts of a schedule to load. They can be combined with OR.
    /// </summary>
    [Serializable]
    public enum ScheduleFillingEnum
    {
        NotFilled = 0x0, //not filled
        BaseData = 0x1, //g_GF and scheduleHistory, prior node
        ScheduleCodes = 0x2, //g_AC
        Notes = 0x4, //g_DC
        WorkSchedulesAdvices = 0x8, //g_MR
        ScheduleReferences = 0x10, //g_MRXREF
        RelatedRequests = 0x20, //g_AC for Requests
    }

    [Serializable]
    public enum StaffFillingEnum
    {
        NotFilled = 0x0, //not filled
        StaffFilter = 0x1, //filter staff list, field StaffFilterID is set
        StaffBrief = 0x2, //brief staff info
        StaffInfo = 0x4, //fill all staff information
        StaffTransfers = 0x8, //фабрика GL_UnitPostCodes, staff transfers
        StaffLinks = 0x10,//фабрика GL_StflUnitPosts, staff links
        ConsecutiveScheduleCodesSetup = 0x20, //GL_StfConsecShift, ConsecutiveScheduleCodesSetup
    }

    [Serializable]
    public enum SkeletonFillingEnum
    {
        NotFilled = 0x0, //not filled
        BaseData = 0x1, //g_GF and skeleton, prior node
        ScheduleCodes = 0x2, //g_GC
        StaffNumbers = 0x8, //фабрика GL_StfCntSkl, staff numbers
        MasterLoad = 0x10, //фабрика GL_HispSkltnLoads, master load
    }

    [Serializable]
    public enum UnitFillingEnum
    {
        NotFilled = 0x0, //not filled
        UnitsList = 0x1,
        PositionsList = 0x2,
        UnitsPositions = 0x4,
        UnitsShifts = 0x8
    }

    [Serializable]
    public enum RequestGenerateSettingsEnum
    {
        NotFilled = 0x0, //not filled
        PotentialViolation = 0x1
    }

    #endregion

    /// <summary>
    /// Flag tests shared by the filling enums.
    /// </summary>
    public static class ControlObjectFill
    {
        #region - - - Methods & Functions - - -

        /// <summary>
        /// True only when every bit of the option is set in the requested mask. For example, mask
        /// 0x3 with option 0x2 gives true, and with option 0x4 gives false. Because of this, the
        /// NotFilled option (0) always returns true.
        /// </summary>
        public static bool IsNeedFill(ScheduleFillingEnum fillingEnum, ScheduleFillingEnum fillingOption)
        {
            return ((fillingEnum & fillingOption) == fillingOption);
        }

        public static bool IsNeedFill(StaffFillingEnum fillingEnum, StaffFillingEnum fillingOption)
        {
            return ((fillingEnum & fillingOption) == fillingOption);
        }

        public static bool IsNeedFill(SkeletonFillingEnum fillingEnum, SkeletonFillingEnum fillingOption)
        {
            return ((fillingEnum & fillingOption) == fillingOption);
        }

        public static bool IsNeedFill(UnitFillingEnum fillingEnum, UnitFillingEnum fillingOption)
        {
            return ((fillingEnum & fillingOption) == fillingOption);
        }

        public static bool IsNeedGenerate(RequestGenerateSettingsEnum generateEnum, RequestGenerateSettingsEnum generateOption)
        {
            return ((generateEnum & generateOption) == generateOption);
        }

        #endregion
    }
}
