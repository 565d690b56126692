/*
 * Extends SmsMessage with stored identifiers, sent and tag times and a message type; MessageType
 * starts as NotSet and the other added members keep their CLR defaults.
 */
using System;
using System.Runtime.Serialization;

namespace PelsaVik.Core.CommonTypes.Common
{
    [Serializable]
    [DataContract]
    public class OriginalMessage : SmsMessage
    {
        public OriginalMessage()
        {
            MessageType = SysMessageType.NotSet;
        }
        [DataMember]
        public int SmsMessageID { get; set; }
        [DataMember]
        public int UserID { get; set; }
        [DataMember]
        public Guid MessageId { get; set; }
        [DataMember]
        public DateTime? DateSent { get; set; }
        [DataMember]
        public DateTime? DateTag { get; set; }
        [DataMember]
        public SysMessageType MessageType { get; set; }
    }
}
