/*
 * Abstract base for violation settings that adds a priority and a pay group ID; of its own
 * members, only IsBossSpecific is a data member.
 */
namespace PelsaVik.Core.CommonTypes.CodeSetup.ViolationSettings
{
    using Base;
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract]
    public abstract class ViolationSettingBase : PolyObject
    {
        public CheckPriority Priority { get; set; }

        public int PaygroupID { get; set; }

        [DataMember]
        public bool IsBossSpecific { get; set; }
    }
}
