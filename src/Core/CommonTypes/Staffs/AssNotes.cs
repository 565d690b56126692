/*
 * Data contract pairing an assessment ID with a placement value. A new instance starts with ID -1,
 * AssessID 0 and placement No.
 */
using PelsaVik.Core.CommonTypes.Base;
using CS = PelsaVik.Core.CommonTypes.CodeSetup;
using System;
using System.Runtime.Serialization;

namespace PelsaVik.Core.CommonTypes.Staffs {
    [Serializable]
    [DataContract]
    [KnownType(typeof(PolyObject))]
    public class AssNotes : PolyObject {
        [DataMember]
        public int AssessID { get; set; }

        [DataMember]
        public CS.Placements Placement { get; set; }

        public AssNotes() {
            Initialize();
                   }

		private void Initialize () {
			// ID is set to -1 while AssessID is set to 0, so the two defaults differ.
			ID = -1;
			AssessID = 0;
            Placement = CS.Placements.No;
        }
	}
}
