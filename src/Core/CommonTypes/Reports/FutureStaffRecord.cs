using System;

namespace PelsaVik.Core.CommonTypes.Reports
{
	/// <summary>
	/// Represent value object that contains data for Future Staff Overview comboboxes
	/// </summary>
	public class FutureStaffRecord
	{
		public int GroupID { get; set; }

        /// <summary>
		/// Represent PelsaVik staffid
		/// </summary>
		public int StaffID { get; set; }

		public int UnitID { get; set; }

		/// <summary>
		/// Represent name of staff
		/// </summary>
		public string StaffName { get; set; }

		/// <summary>
		/// Represent position 
		/// </summary>
		public string PositionCode { get; set; }

		/// <summary>
		/// Represent HFTE value for position 
		/// </summary>
		public decimal Hfte { get; set; }

		/// <summary>
		/// Represent Position Start Date for position 
		/// </summary>
		public DateTime PositionStartDate { get; set; }

		/// <summary>
		/// Null when no accrual sum applies; the constructor leaves it null and IsSubset false.
		/// </summary>
		public decimal? AccrualsSum { get; set; }

        /// <summary>
        /// Subset Staff Record
        /// </summary>
        public bool IsSubset {  get; set; }


		public FutureStaffRecord()
		{
			GroupID = 0;
			Hfte = 0.0M;
			PositionCode = string.Empty;
			StaffID = 0;
			StaffName = string.Empty;
			UnitID = 0;
			PositionStartDate = DateTime.MinValue;
		}
	}
}
