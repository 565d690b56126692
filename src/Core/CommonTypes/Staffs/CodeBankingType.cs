/*
 * Code banking type with an optional localized string ID. It sorts by ID through its explicit
 * IComparer, or by any named property through a PropertyComparer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using PelsaVik.Core.CommonTypes.Base;
using PelsaVik.Core.CommonTypes.Interfaces;

namespace PelsaVik.Core.CommonTypes.Staffs {
	[Serializable]
	[DataContract]
	[KnownType(typeof(PolyObject))]
	public class CodeBankingType : BaseCodeBanking, IAllowSortByProperty<CodeBankingType>, IComparer<CodeBankingType> {

		[DataMember]
		public int? LocalStringID { get; set; }

		public CodeBankingType () {
			LocalStringID = null;
			IsSecurity = false;
		}

		/// <summary>
		/// This explicit implementation is reachable only through an
		/// IComparer&lt;CodeBankingType&gt; reference. Both arguments must be non-null. The result
		/// is the ID difference: IDs 7 and 3 give 4, so x sorts after y.
		/// </summary>
		int IComparer<CodeBankingType>.Compare (CodeBankingType x, CodeBankingType y) {
			if (x==null) {
				throw new ArgumentNullException(nameof(x));
			}

			if (y == null) {
				throw new ArgumentNullException (nameof (y));
			}

			return x.ID - y.ID;
		}

		 IComparer<CodeBankingType> IAllowSortByProperty<CodeBankingType>.GetComparer (string propertyName, ListSortDirection direction) {
			return new PropertyComparer<CodeBankingType>(propertyName,direction);
		}
	}
}
