namespace PelsaVik.Core.CommonTypes.Reports 
{
	/// <summary>
	/// A left-hand row of the assignment sheet, either a staff record or a header row of another
	/// type.
	/// </summary>
	public class AssignmentStaffRecord
	{
        public AssignmentStaffRecord()
        {
            RecordType = AssignmentStaffRecordType.Record;
            StaffOrdering = 0;
        }

        /// <summary>
        /// Lets callers create header rows; RecordType cannot change after construction.
        /// </summary>
        public AssignmentStaffRecord(AssignmentStaffRecordType recordType)
        {
            RecordType = recordType;
            StaffOrdering = 0;
        }

		public string ID 
		{
			get
			{
                // Staff rows key on group, staff and order, e.g. GroupID 3, StaffID 17, Order 2
                // gives "3_17_2".
                if(RecordType == AssignmentStaffRecordType.Record)
                {
				    return GroupID + "_" + StaffID + "_" + Order;
                }
                else
                {
                    // Other rows key on the enum name and ordering, e.g. Overtime with
                    // StaffOrdering 4 gives "Overtime_4".
                    return RecordType + "_" + StaffOrdering;
                }
			}
		}

        /// <summary> Contains there is shift codes other then in assignment sheet</summary>
        public bool IsOtherExist { get; set; }
		/// <summary> Shift Hours (excluding all lunch, rest breaks,etc)</summary>
		public decimal NHRS { get; set; }
		public int StaffID { get; set; }

		/// <summary>The text to show in the left field</summary>
		public string StaffName { get; set; }
		
		/// <summary> Actual Hours (total time worked)</summary>
		public decimal AHRS { get; set; }
		public string PositionCode { get; set; }
		
		/// <summary>  '1 Day Off Available'</summary>
		public bool IsWarning { get; set; }
		public int GroupID { get; set; }
		public int UnitID { get; set; }
		public int Order { get; set; }

        public int SubSetID { get; set; }
        public int StaffOrdering { get; set; }

        public AssignmentStaffRecordType RecordType { get; private set; }

        /// <summary> Indicate if date of availability in prev RostDate</summary>
        public bool IsPrevRostDate { get; set; }

	}
}
