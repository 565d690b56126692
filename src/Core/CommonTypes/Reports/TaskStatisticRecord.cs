using System;
using PelsaVik.Core.CommonTypes.Tasks;

namespace PelsaVik.Core.CommonTypes.Reports
{
    /// <summary>
    /// Represent a common task to display in the Assignment Sheet
    /// </summary>
	public class TaskStatisticRecord
    {
        /// <summary>Time section start </summary>
        public DateTime Segment { get; set; }
        
        // <summary>Value of list box item value</summary>
        public string ID
        {
            // Record rows key on task and subset, e.g. TaskID 8, SubsetID 2 gives "8_2"; other
            // rows use type and Ordering.
            get
            {
                if(RecordType == AssignmentStaffRecordType.Record)
                {
                    return TaskID + "_" + SubsetID;
                }
                else
                {
                    return RecordType + "_" + Ordering;
                }
            }
        }
        
        public AssignmentStaffRecordType RecordType { get; set; }

        /// <summary>Task ID </summary>
        public int TaskID { get; set; }

        /// <summary> NeededID </summary>
        public int SubsetID {get;set;}
        
        
        /// <summary>Task name </summary> 
        public string Name { get; set; }
        /// <summary>Post name </summary>
        public string Descriptor { get; set; }
        

        /// <summary> order by task name </summary>
        public int Ordering { get; set; }


        /// <summary>
        /// Statistic for this task in this segment, an int count.
        /// </summary>
        public int Value { get; set; }

    }
}
