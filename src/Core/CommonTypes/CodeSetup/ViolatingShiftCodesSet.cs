using System;
using System.Runtime.Serialization;

namespace PelsaVik.Core.CommonTypes.CodeSetup {
    /// <summary>
    /// mapping for reading a result set from db for selecting
    /// shift code violation of code violation in regards with violation descritptor
    /// </summary>
    [Serializable]
    [DataContract]
    public class ViolatingShiftCodesSet {
        [DataMember]
        public string ViolatingShiftCodes { get; set; }
        [DataMember]
        public string AdjNoteCodes { get; set; }
        [DataMember]
        public string AdjNoteDescriptors { get; set; }

        /// <summary>
        /// Note codes and descriptors start as empty strings rather than null, so callers can
        /// append to them or print them without a null check.
        /// </summary>
        public ViolatingShiftCodesSet(string violatingShiftCode) {
            ViolatingShiftCodes = violatingShiftCode;
            Initialize();
        }

        private void Initialize() {
            AdjNoteCodes = String.Empty;
            AdjNoteDescriptors = String.Empty;
        }
    }
}
