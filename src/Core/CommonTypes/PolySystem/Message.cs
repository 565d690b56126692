/*
 * Serialisable message header carrying sender, recipient, an optional unit, send, read and expiry
 * dates, and a message type, with defaults set on construction.
 */
using System;
using System.Runtime.Serialization;
using PelsaVik.Core.CommonTypes.Base;

namespace PelsaVik.Core.CommonTypes.PolySystem
{
    [System.Serializable()]
    [DataContract]
    [KnownType(typeof(PolyObject))]
    public class Message : PolyObject
    {
        public Message() : base()
        {
            Initialize();
        }

        [DataMember]
        public int SenderID { get; set; }
        [DataMember]
        public int RecipientID { get; set; }
        [DataMember]
        public Nullable<int> UnitID { get; set; }
        [DataMember]
        public DateTime DateSend { get; set; }
        [DataMember]
        public Nullable<DateTime> DateRead { get; set; }
        [DataMember]
        public DateTime DateExpiration { get; set; }
        [DataMember]
        public MessageTypes MessageType { get; set; }

        /// <summary>
        /// UnitID and DateRead start null, both required dates start at DateTime.MinValue, and the
        /// type starts as Users.
        /// </summary>
        private void Initialize()
        {
            SenderID = 0;
            RecipientID = 0;
            UnitID = null;
            DateSend = new DateTime();
            DateRead = null;
            DateExpiration = new DateTime();
            MessageType = MessageTypes.Users;
        }
    }
}
