/*
 * Carries a unit's display fields, with flags for whether a comment or a holiday exists on its
 * selected date.
 */
using System;

namespace PelsaVik.Core.CommonTypes.DWStaffing
{
    public class UnitRecord
    {
        public int UnitID { get; set; }
        public string Code { get; set; }
        public string Descriptor { get; set; }
        public string Color { get; set; }
        public bool IsCommentExist { get; set; }
        public DateTime SelectedDate { get; set; }
        public bool IsHolidayExist { get; set; }
    }
}
