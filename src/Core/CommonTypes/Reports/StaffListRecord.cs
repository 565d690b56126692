namespace PelsaVik.Core.CommonTypes.Reports
{
	/// <summary>
	/// Represent row of data that used as datasource for Unit List Report
	/// </summary>
	public class StaffListRecord
	{
		/// <summary>
		/// Reference ID of Unit
		/// </summary>
		public int UnitID { get; set; }
		/// <summary>
		/// Represent code of unit
		/// </summary>
		public string Unit { get; set; }
		/// <summary>
		/// Represent description of unit
		/// </summary>
		public string UnitDescription { get; set; }
		/// <summary>
		/// Represent external employee id
		/// </summary>
		public string EmployeeID { get; set; }
		/// <summary>
		/// Represent list of staff identifiers
		/// Concatenated string
		/// </summary>
		public string Identifiers { get; set; }
		/// <summary>
		/// Represent full name of Staff
		/// </summary>
		public string StaffFullName { get; set; }
		/// <summary>
		/// Represent multiple employment status of Staff
		/// </summary>
		public string StaffMultipleEmployments { get; set; }
		/// <summary>
		/// Represent position of Staff
		/// </summary>
		public string Position { get; set; }
		/// <summary>
		/// Represent shift code
		/// </summary>
		public string Shift { get; set; }
		/// <summary>
		/// Represent HFTE
		/// </summary>
		public string Hfte { get; set; }
		/// <summary>
		/// Represent Status
		/// </summary>
		public string Status { get; set; }
		/// <summary>
		/// Represent Rate
		/// </summary>
		public string Rate { get; set; }
		/// <summary>
		/// Represent facility ID of Staff
		/// </summary>
		public int FacilityID { get; set; }
		/// <summary>
		/// Represents that staff was terminated
		/// </summary>
		public bool IsStaffTerminated { get; set; }
		/// <summary>
		/// Numeric sort key for Shift, since Shift is text.
		/// </summary>
		public int ShiftOrdering { get; set; }

        /// <summary>
        /// Sort level of the row within the unit hierarchy.
        /// </summary>
        public int Hierarchy { get; set; }
	}
}
