using System;

namespace PelsaVik.Core.CommonTypes.Reports
{
    /// <summary>
    /// Represent a common staff task to display in the Assignment Sheet
    /// </summary>
	public class TimeSection
    {
        /// <summary>
        /// Segment is fixed at construction and has no setter.
        /// </summary>
        public TimeSection(DateTime segment)
        {
            Segment = segment;
        }

        // <summary>Value of list box item value</summary>
        public string ID
        {
            get 
            {
                // Staff rows key as group_staff_order, e.g. "3_17_2"; other rows as type and
                // Ordering, e.g. "Task_5".
                if(RecordType == AssignmentStaffRecordType.Record)
                {
                    return GroupID + "_" + StaffID + "_" + Order;
                }
                else
                {
                    // Ordering is stored without the record type offset, so the type name keeps
                    // keys apart across types.
                    return RecordType + "_" + Ordering;
                }
            }
        }
        
        public AssignmentStaffRecordType RecordType { get; set; }
        
        //<summary>SL_GRPHDR unit package id</summary>
        public int GroupID { get; set; }
        //<summary> SL_STAFF staffid</summary>
        public int StaffID { get; set; }
        //<summary> SL_TASKDETL taskinfoitem</summary>
        public int Order { get; set; }

        public DateTime Segment { get; }


        /// <summary> Subset Name,only for Task record </summary>
        public string SubsetName { get; set; }
        /// <summary> Subset Ordering position without record type offset </summary>
        public int Ordering { get; set; }

    }
}
