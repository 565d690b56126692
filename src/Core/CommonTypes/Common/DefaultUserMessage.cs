/*
 * A PolyObject message record that starts with the inherited ID at 0, MessageType at 1 and an
 * empty Descriptor; MessageType is serialized under the contract name NTYPE.
 */
using PelsaVik.Core.CommonTypes.Base;
using System;
using System.Runtime.Serialization;

namespace PelsaVik.Core.CommonTypes.Common
{
    [Serializable]
    [DataContract]
    public class DefaultUserMessage : PolyObject
    {
        public DefaultUserMessage()
        {
            ID = 0;
            MessageType = 1;
            Descriptor = string.Empty;
        }

        [DataMember(Name = "NTYPE")]
        public Int16 MessageType { get; set; }
    }
}
