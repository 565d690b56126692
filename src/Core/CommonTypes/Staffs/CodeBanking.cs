/*
 * Per-staff code banking record that extends BaseCodeBanking with staff, bank and security IDs, an
 * initial and a current balance, and a period. The constructor resets all of them to zero, false
 * or null.
 */
using System;
using System.Runtime.Serialization;
using PelsaVik.Core.CommonTypes.Base;
using PelsaVik.Core.CommonTypes.Common;

namespace PelsaVik.Core.CommonTypes.Staffs {
	[Serializable]
	[DataContract]
	[KnownType(typeof(PolyObject))]
	public class CodeBanking : BaseCodeBanking {
		public CodeBanking () {
			Initialize ();
		}

		[DataMember]
		public int StaffID { get; set; }

		[DataMember]
		public int BankID { get; set; }

		[DataMember]
		public decimal InitialBalance { get; set; }

		[DataMember]
		public DateRange Period { get; set; }

		[DataMember]
		public int SecurityID { get; set; }

		[DataMember]
		public decimal Balance { get; set; }

		private void Initialize () {
			StaffID = 0;
			BankID = 0;
			InitialBalance = 0;
			// Period starts null, so readers must check it before using the DateRange.
			Period = null;
			SecurityID = 0;
			IsSecurity = false;
			Balance = 0;
		}
	}
}
