/*
 * Outbound SMS contract named message, with JSON names for format, content and destination number;
 * text members start empty and the IDs null.
 */
using System;
using System.Runtime.Serialization;

namespace PelsaVik.Core.CommonTypes.Common
{
    [Serializable]
    [DataContract(Name = "message")]
    public class SmsMessage
    {
        public SmsMessage()
        {
            Content = string.Empty;
            Format = string.Empty;
            DestinationNumber = string.Empty;
            StaffID = null;
            UnitID = null;
        }

        #region JSON Fields (changes have implications to web service calls)
        private const string cJsonFormat = "format";
        private const string cJsonContent = "content";
        private const string cJsonDestinationNumber = "destination_number";
        #endregion

        [DataMember(Name = cJsonFormat)]
        public string Format { get; set; }

        [DataMember(Name = cJsonContent)]
        public string Content { get; set; }

        [DataMember(Name = cJsonDestinationNumber)]
        public string DestinationNumber { get; set; }

        [DataMember]
        public int? StaffID { get; set; }

        /// <summary>
        /// Carries no DataMember, so it stays out of the data contract even though SenderType reads
        /// it.
        /// </summary>
        public int? UnitID { get; set; }

        /// <summary>
        /// Builds a new MessageBase on every read, so changing the returned object does not alter
        /// this message.
        /// </summary>
        public MessageBase SenderType => new MessageBase { StaffID = StaffID, UnitID = UnitID };
    }
}
