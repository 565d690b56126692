/*
 * Holds a pay group ID, a period pay group ID and a date range as a serializable data contract.
 * The constructor sets both IDs to zero and leaves DifferentialsRange null until a caller assigns
 * it.
 */
using System;
using System.Runtime.Serialization;
using PelsaVik.Core.CommonTypes.Base;
using PelsaVik.Core.CommonTypes.Common;

namespace PelsaVik.Core.CommonTypes.CodeSetup {
    [Serializable]
    [DataContract]
    [KnownType(typeof(PolyObject))]
    public class DifferentialsDateRange : PolyObject {
        [DataMember]
        public int PayGroupID { get; set; }
        [DataMember]
        public int PeriodPayGroupID { get; set; }
        [DataMember]
        public DateRange DifferentialsRange {get; set;}
        public DifferentialsDateRange() {
            this.Initialize();
        }
        private void Initialize() {
            this.PayGroupID = 0;
            this.PeriodPayGroupID = 0;
            this.DifferentialsRange = null;
        }
    }
}
