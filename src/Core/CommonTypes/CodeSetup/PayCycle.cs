/*
 * Holds a pay cycle's order number and three optional dates. With no constructor, NchOrder starts
 * at 0 and each date starts as null until it is set.
 */
using System;
using System.Runtime.Serialization;
using PelsaVik.Core.CommonTypes.Base;

namespace PelsaVik.Core.CommonTypes.CodeSetup {
    [Serializable]
    [DataContract]
    [KnownType(typeof(PolyObject))]
    public class PayCycle : PolyObject {
        [DataMember]
        public int NchOrder { get; set; }

        [DataMember]
        public DateTime? SchronlyDate { get; set; }

        [DataMember]
        public DateTime? DateFrom { get; set; }

        [DataMember]
        public DateTime? DateTo { get; set; }
    }
}
