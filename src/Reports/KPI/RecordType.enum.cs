namespace PelsaVik.Reports.KPI
{
	/// <summary>
	/// The record type.
	/// </summary>
	public enum RecordType
	{
		/// <summary>
		/// The record type is not set.
		/// </summary>
		NotSet = 0,

		/// <summary>
		/// The record type is trended.
		/// </summary>
		Trended = 1,

		/// <summary>
		/// The record type is group trended.
		/// </summary>
		GroupTrend = 2,

		/// <summary>
		/// The record is subset based.
		/// </summary>
		Subset = 3,

		/// <summary>
		/// The subtotal
		/// </summary>
		SubTotal = 4,

		/// <summary>
		/// The total
		/// </summary>
		Total = 5
	}
}
