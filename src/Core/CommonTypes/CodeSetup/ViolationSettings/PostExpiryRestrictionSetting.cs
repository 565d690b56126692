/*
 * Violation setting that holds workpaid codes and due date type IDs; both lists start empty and
 * have no DataMember attribute.
 */
namespace PelsaVik.Core.CommonTypes.CodeSetup.ViolationSettings
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract]
    public class PostExpiryRestrictionSetting : ViolationSettingBase
    {
        public List<string> Workpaids { get; set; } = new List<string>();

        public List<int> DueDateTypes { get; set; } = new List<int>();
    }
}
