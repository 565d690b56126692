using System.Collections.Generic;
using PelsaVik.Core.CommonTypes.Base;
using System.Runtime.Serialization;

namespace PelsaVik.Core.CommonTypes.PolySystem
{
    [System.Serializable()]
    [DataContract]
    [KnownType(typeof(PolyObject))]
    public class FormSetupOption : PolyObject
    {
        public FormSetupOption():base()
        {
            Initialize();
        }

        /// <summary>
        /// Set by the constructor that takes options; the parameterless constructor leaves Option at
        /// its default value.
        /// </summary>
        private FormSetupOptions _option;
        public FormSetupOption(FormSetupOptions options)
        {
            _option = options;
            Initialize();
        }

        private void Initialize()
        {
            GroupID = 0;
            FutureRequestsOptions = null;
            DraftRequestsOptions = null;
        }

        [DataMember]
        public int GroupID { get; set; }
        /// <summary>
        /// Set by the constructor; the private setter writes it back when deserialised.
        /// </summary>
        [DataMember]
        public FormSetupOptions Option { get { return _option; } private set { _option = value; } }
        [DataMember]
        public Dictionary<FS_FutureRequests, string> FutureRequestsOptions { get; set; }
        [DataMember]
        public Dictionary<FS_DraftRequests, string> DraftRequestsOptions { get; set; }    
    }
}
