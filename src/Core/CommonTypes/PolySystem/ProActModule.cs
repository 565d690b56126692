/*
 * Describes one module as a serializable data contract built on PolyObject; the constructor runs
 * Initialize, so every string member starts empty, both flags start false and ReportID starts
 * null.
 */
using PelsaVik.Core.CommonTypes.Base;
using System.Runtime.Serialization;

namespace PelsaVik.Core.CommonTypes.PolySystem
{
    [KnownType(typeof(PolyObject))]
    [DataContract]
    [System.Serializable]
    public class ProActModule : PolyObject
    {
        /// <summary>
        /// Initialize runs only from this constructor; DataContractSerializer does not call
        /// constructors when deserializing, so members missing from incoming data can still arrive
        /// null.
        /// </summary>
        public ProActModule() { Initialize(); }
        [DataMember]
        public string ModuleID { get; set; }
        [DataMember]
        public string FileName { get; set; }
        [DataMember]
        public string MVersion { get; set; }
        [DataMember]
        public bool IsCanInstalled { get; set; }
        [DataMember]
        public bool IsInstalled { get; set; }
        [DataMember]
        public string InstalledCode { get; set; }
        [DataMember]
        public string ParentID { get; set; }
        [DataMember]
        public string ModuleType { get; set; }
        [DataMember]
        public string ProcName { get; set; }
        [DataMember]
        public string StringID { get; set; }
        [DataMember]
        public string ProductVersion { get; set; }
        [DataMember]
        public int? ReportID { get; set; }
        private void Initialize()
        {
            ModuleID = string.Empty;
            FileName = string.Empty;
            MVersion = string.Empty;
            IsCanInstalled = false;
            IsInstalled = false;
            InstalledCode = string.Empty;
            ParentID = string.Empty;
            ModuleType = string.Empty;
            ProcName = string.Empty;
            StringID = string.Empty;
            ProductVersion = string.Empty;
            // ReportID is the one member left null by default, so callers can tell an unset id
            // from zero.
            ReportID = null;
        }
    }
}
