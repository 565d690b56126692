using System;

namespace PelsaVik.Core.CommonTypes.Reports
{
    /// <summary>
    /// Represent a common staff task to display in the Assignment Sheet
    /// </summary>
    public class StaffTask
    {
        // <summary>Value of list box item value</summary>
        public string ID
        {
            // Key includes the day and time of the segment, so one staff task yields a distinct ID
            // per time slot; the TimeSpan prints as hh:mm:ss.
            get { return GroupID + "_" + StaffID + "_" + Order + "_" + Segment.Day + "_" + Segment.TimeOfDay; }
        }

        //<summary>SL_GRPHDR unit package id</summary>
        public int GroupID { get; set; }
        //<summary> SL_STAFF staffid</summary>
        public int StaffID { get; set; }
        //<summary> SL_TASKDETL taskinfoitem</summary>
        public int Order { get; set; }
        //<summary>SL_OTINFOITEM infocode</summary>
        public string TaskCode { get; set; }
        //<summary>Color to fill cell color</summary>
        public string Color { get; set; }
        
        /// <summary>
        /// Start of the time slot this task occupies.
        /// </summary>
        public DateTime Segment { get; set; }

        public bool IsAvailable { get; set; }

        public string ForeColor { get; set; }
    }
}
