namespace PelsaVik.Core.CommonTypes.Reports
{
	/// <summary>
	/// Represent row of data that used as datasource for Log Report
	/// </summary>
	public class PrintStaffingRecord
	{
		public string StaffFullName { get; set; }

		public string Position { get; set; }

		public string Unit { get; set; }

		public string Phones { get; set; }

		public string Skills { get; set; }

		public string Codes { get; set; }
	}
}
