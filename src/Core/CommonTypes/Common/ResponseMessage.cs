/*
 * An SmsMessage that also carries a string MessageID, serialized as message_id, alongside the
 * inherited format, content and destination_number fields; DestinationNumber again starts empty.
 */
using PelsaVik.Core.CommonTypes.Base;
using System;
using System.Runtime.Serialization;

namespace PelsaVik.Core.CommonTypes.Common
{
    [Serializable]
    [DataContract]
    [KnownType(typeof(PolyObject))]
    public sealed class ResponseMessage : SmsMessage
    {
        public ResponseMessage()
        {
            DestinationNumber = string.Empty;
        }

        #region JSON Fields (changes have implications to web service calls)
        private const string cJsonMessageID = "message_id";
        #endregion

        [DataMember(Name = cJsonMessageID)]
        public string MessageID { get; set; }
    }
}
