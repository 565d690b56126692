using System;
using System.Runtime.Serialization;

namespace PelsaVik.Core.CommonTypes.SignOff
{
	/// <summary>
	/// The signoff statuses
	/// </summary>
    [Flags]
    [Serializable]
    public enum SignOffStatuses
    {
		/// <summary>
		/// Signed off status not declared
		/// </summary>
		[EnumMember]
		None = 0,
		/// <summary>
		/// Approved
		/// </summary>
		[EnumMember]
		A = 0x1,
		/// <summary>
		/// Unapproved
		/// </summary>
		[EnumMember]
		U = 0x2,
		/// <summary>
		/// System Held Signoff
		/// </summary>
		[EnumMember]
		H = 0x4,
		/// <summary>
		/// Client Holds the Signoff.
		/// </summary>
		[EnumMember]
		C = 0x8,
		/// <summary>
		/// Signoff requires verification
		/// </summary>
		[EnumMember]
		V = 0x10
	}

	/// <summary>
	/// Flags enum like SignOffStatuses. None is 0, so HasFlag(None) is always true. A | H = 5.
	/// </summary>
	[Flags]
	[Serializable]
	public enum ConfirmationStatuses
	{
		/// <summary>
		/// Confirmation is not declared
		/// </summary>
		[EnumMember]
		None = 0,
		/// <summary>
		/// Accepted
		/// </summary>
		[EnumMember]
		A = 0x1,
		/// <summary>
		/// Rejected
		/// </summary>
		[EnumMember]
		R = 0x2,
		/// <summary>
		/// Hold
		/// </summary>
		[EnumMember]
		H = 0x4,
		/// <summary>
		/// Excluded
		/// </summary>
		[EnumMember]
		E = 0x8
	}

	/// <summary>
	/// Byte-backed, with only 0 and 1 named.
	/// </summary>
	public enum SignOffChanged : byte
	{
		Unchanged = 0,
		Changed = 0x1
	}
}
