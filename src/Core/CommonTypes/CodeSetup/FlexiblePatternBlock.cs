/*
 * Wraps a list of FlexiblePattern objects for serialization. The constructor leaves the list null,
 * so callers must assign it or check for null before adding patterns.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using PelsaVik.Core.CommonTypes.Base;

namespace PelsaVik.Core.CommonTypes.CodeSetup {
    [Serializable]
    [DataContract]
    [KnownType(typeof(PolyObject))]
    public class FlexiblePatternBlock : PolyObject {
        public FlexiblePatternBlock() {
            this.Initialize();
        }

        [DataMember]
        public List<FlexiblePattern> FlexiblePatterns { get; set; }

        private void Initialize() {
            this.FlexiblePatterns = null;
        }
    }
}
