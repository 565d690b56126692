/*
 * Holds an optional staff ID and unit ID, both null after construction; SmsMessage.SenderType
 * builds one from its own values.
 */
using System;
using System.Runtime.Serialization;

namespace PelsaVik.Core.CommonTypes.Common
{
    [Serializable]
    [DataContract]
    public class MessageBase
    {
        public MessageBase()
        {
            UnitID = default (int?);
            StaffID = default (int?);
        }

        [DataMember]
        public int? StaffID { get; set; }

        [DataMember]
        public int? UnitID { get; set; }
    }
}
