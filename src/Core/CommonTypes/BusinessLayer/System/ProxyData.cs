using System;
using System.Runtime.Serialization;
using PelsaVik.Core.CommonTypes.Base;

namespace PelsaVik.Core.CommonTypes.BusinessLayer.System
{
    /// <summary>
    /// Password is a plain-text data member, so it goes out with every serialized copy of this
    /// object.
    /// </summary>
    [Serializable]
    [DataContract]
    public class ProxyData : PolyObject
    {
        /// <summary>
        /// Proxy address (IP or NetBios name)
        /// </summary>
        [DataMember]
        public string Address { get; set; }

        /// <summary>
        /// Proxy port
        /// </summary>
        [DataMember]
        public string Port { get; set; }

        /// <summary>
        /// User name for proxy NTLM authorization
        /// </summary>
        [DataMember]
        public string UserName { get; set; }

        /// <summary>
        /// User password for proxy NTLM authorization
        /// </summary>
        [DataMember]
        public string Password { get; set; }
    }
}
