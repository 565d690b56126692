/*
 * Data contract for an assessment that extends UnitCommentBase, so it carries a UnitID and DDate,
 * plus four free-text notes: one for the whole day and one each for the AM, PM and night periods.
 */
using PelsaVik.Core.CommonTypes.Base;
using PelsaVik.Core.CommonTypes.CustomAttributes;
using System;
using System.Runtime.Serialization;

namespace PelsaVik.Core.CommonTypes.Staffs {
    [Serializable]
    [DataContract]
    [KnownType(typeof(UnitCommentBase))]
    public class Assess :UnitCommentBase {
        /// <summary>
        /// The pattern allows 1 to 1000 characters. Since '.' does not match a newline, a note with
        /// a line break inside it does not match.
        /// </summary>
        [DataMember]
        [Validation(LengthPattern = @"^.{1,1000}$")]
        public string AllNote { get; set; } = string.Empty;

        [DataMember]
        [Validation(LengthPattern = @"^.{1,1000}$")]
        public string AMNote { get; set; } = string.Empty;

        [DataMember]
        [Validation(LengthPattern = @"^.{1,1000}$")]
        public string PMNote { get; set; } = string.Empty;

        [DataMember]
        [Validation(LengthPattern = @"^.{1,1000}$")]
        public string NightNote { get; set; } = string.Empty;
    }
}
