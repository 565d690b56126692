/*
 * Unit note with a note type ID, free-text details and an assessment placement option, inheriting
 * its unit and date from UnitCommentBase.
 */
using PelsaVik.Core.CommonTypes.CustomAttributes;
using System;
using System.Runtime.Serialization;

namespace PelsaVik.Core.CommonTypes.Staffs {
    [Serializable]
    [DataContract]
    [KnownType(typeof(UnitCommentBase))]
    public class UnitNote : UnitCommentBase {

        [DataMember]
        public int NoteTypeID { get; set; }

        [DataMember]
        [Validation(LengthPattern = @"^.{1,1000}$")]
        public string Details { get; set; } = string.Empty;

        /// <summary>
        /// Starts as NotSet until a placement is chosen.
        /// </summary>
        [DataMember]
        public AssessOptions Placement { get; set; } = AssessOptions.NotSet;

    }
}
