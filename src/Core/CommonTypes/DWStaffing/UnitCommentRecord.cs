/*
 * Carries a comment's text for one unit, date and segment.
 */
using System;

namespace PelsaVik.Core.CommonTypes.DWStaffing {
    public class UnitCommentRecord {
        public DateTime Date { get; set; }
        public int UnitID { get; set; }
        public Staffs.AssessOptions Segment { get; set; }
        public string Text { get; set; }
    }//end...
}
