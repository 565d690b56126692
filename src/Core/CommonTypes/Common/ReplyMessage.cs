/*
 * A PolyObject-based reply record whose contract names for date, content and the two Guids come
 * from the constants below; the constructor zeroes the numeric IDs, nulls staff and unit, and
 * empties Content, leaving both Guids empty.
 */
using PelsaVik.Core.CommonTypes.Base;
using PelsaVik.Core.CommonTypes.CustomAttributes;
using System;
using System.Runtime.Serialization;

namespace PelsaVik.Core.CommonTypes.Common
{
	[Serializable]
	[DataContract]
	[KnownType(typeof(PolyObject))]
	public sealed class ReplyMessage : PolyObject
	{
		public ReplyMessage()
		{
			SmsMessageID = 0;
			UserID = 0;
			// DateReceived is nullable but starts as DateTime.MinValue, not null.
			DateReceived = DateTime.MinValue;
			StaffID = null;
			UnitID = null;
			Content = string.Empty;
		}

		#region JSON Fields (changes have implications to web service calls)
		private const string cJsonMessageId = "Message_id";
		private const string cJsonReplyId = "Reply_Id";
		private const string cJsonDateReceived = "Date_Received";
		private const string cJsonContent = "content";
		#endregion


		[DataMember]
		public int? StaffID { get; set; }

		[DataMember]
		public int? UnitID { get; set; }

		[DataMember(Name = cJsonDateReceived)]
		public DateTime? DateReceived { get; set; }

		[DataMember(Name = cJsonContent)]
        [Validation(LengthPattern = "^.{0,160}$")]
        public string Content { get; set; }

        [DataMember(Name = cJsonMessageId)]
        public Guid MessageId { get; set; }

        [DataMember(Name = cJsonReplyId)]
        public Guid ReplyId { get; set; }

        [DataMember]
        public int UserID { get; set; }

        [DataMember]
        public int SmsMessageID { get; set; }
    }
}
