/*
 * Serialisable lock record holding an entity name, five loosely typed parameters, the owning user,
 * a locked flag, and client and lock identifiers.
 */
using System;
using PelsaVik.Core.CommonTypes.Base;
using System.Runtime.Serialization;

namespace PelsaVik.Core.CommonTypes.PolySystem
{
    [Serializable()]
    [DataContract]
    [KnownType(typeof(PolyObject))]
    public class LockData : PolyObject
    {
        public LockData() : base()
        {
            Initialize();
        }

        /// <summary>
        /// Strings start empty rather than null and Param5 starts at DateTime.MinValue; ClientID
        /// and LockID are not set here and keep their zero defaults.
        /// </summary>
        private void Initialize()
        {
            Entity = string.Empty;
            Param1 = string.Empty;
            Param2 = 0;
            Param3 = 0;
            Param4 = 0;
            Param5 = default(DateTime);
            UserID = 0;
            IsLocked = false;
        }

        [DataMember]
        public string Entity { get; set; }
        [DataMember]
        public string Param1 { get; set; }
        [DataMember]
        public int Param2 { get; set; }
        [DataMember]
        public int Param3 { get; set; }
        [DataMember]
        public int Param4 { get; set; }
        [DataMember]
        public DateTime Param5 { get; set; }
        [DataMember]
        public int UserID { get; set; }
        [DataMember]
        public bool IsLocked { get; set; }
        [DataMember]
        public int ClientID { get; set; }
        [DataMember]
        public int LockID { get; set; }
    }
}
