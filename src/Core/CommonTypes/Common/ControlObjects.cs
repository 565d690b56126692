using System;
using PelsaVik.Core.CommonTypes.CustomAttributes;

namespace PelsaVik.Core.CommonTypes.Common
{
    /// <summary>
    /// Flag tests shared by the filling enums.
    /// </summary>
    public static class ControlObjectFill
    {
        #region - - - Methods & Functions - - -

        /// <summary>
        /// True only when every bit of the option is set in the requested mask. For example, mask
        /// 0x3 with option 0x2 gives true, and with option 0x4 gives false. Because of this, the
        /// None option (0) always returns true.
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
