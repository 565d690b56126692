/*
 * Base data contract for code banking records. It holds a BankingType and a security flag, and
 * exposes the type as a short text name.
 */
using System;
using System.Runtime.Serialization;
using PelsaVik.Core.CommonTypes.Base;
using PelsaVik.Core.CommonTypes.Interfaces;

namespace PelsaVik.Core.CommonTypes.Staffs {
	[Serializable]
	[DataContract]
	[KnownType(typeof(PolyObject))]
	public class BaseCodeBanking : PolyObject {
		public BaseCodeBanking () {
			Type = BankingType.None;
		}

		[DataMember]
		public BankingType Type { get; set; }
		/// <summary>
		/// Maps each of the four handled BankingType values to its own name; for example, Hrs gives
		/// "Hrs". Any other value falls through the switch and yields an empty string. It has no
		/// DataMember, so it is not serialized.
		/// </summary>
		public string TypeName {
			get {
				var result = string.Empty;

				switch (Type) {
				case BankingType.Days:
					result = "Days";
					break;
				case BankingType.Hrs:
					result = "Hrs";
					break;
				case BankingType.None:
					result = "None";
					break;
				case BankingType.Occ:
					result = "Occ";
					break;
				}

				return result;
			}
		}

		[DataMember]
		public bool IsSecurity { get; set; }
	}
}
