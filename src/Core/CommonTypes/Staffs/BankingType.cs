using System;

namespace PelsaVik.Core.CommonTypes.Staffs
{
	/// <summary>
	/// Staff's bankingable types, overall bankingable type for staff can be only one.
	/// </summary>
    [Serializable]
    public enum BankingType
    {
		/// <summary>
		/// Neither of the Hours, Days or Occurences, banking is not applied in general
		/// </summary>
		None = 0,
		/// <summary>
		/// Only Hours are bankable
		/// </summary>
		Hrs = 1,
		/// <summary>
		/// Only Days are bankable
		/// </summary>
		Days = 2,
		/// <summary>
		/// Only Occurences are bankable
		/// </summary>
		Occ = 3,
	}
}
