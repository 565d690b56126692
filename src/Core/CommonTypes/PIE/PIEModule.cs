using System;
using System.Runtime.Serialization;

namespace PelsaVik.Core.CommonTypes.PIE
{
    /// <summary>
    /// One link module that an event may run.
    /// </summary>
    [Serializable]
    [DataContract]
    public class PIEModule : PIEObjectBase
    {
        public PIEModule(ModuleType moduleType)
        {
            ModuleType = moduleType;
        }

        [DataMember]
        public ModuleType ModuleType { get; set; }
    }
}
