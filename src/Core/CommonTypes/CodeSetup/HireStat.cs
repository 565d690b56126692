/*
 * Carries a single StatcatID, set to zero by the constructor, and orders instances by ID through
 * subtraction. A null argument throws ArgumentNullException.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using PelsaVik.Core.CommonTypes.Base;

namespace PelsaVik.Core.CommonTypes.CodeSetup {
    [Serializable]
    [DataContract]
    [KnownType(typeof(PolyObject))]
    public class HireStat : PolyObject, IComparer<HireStat> {
        [DataMember]
        public int StatcatID { get; set; }

        public HireStat() {
            this.Initialize();
        }

        private void Initialize() {
            this.StatcatID = 0;
        }

        public int Compare(HireStat x, HireStat y) {
            if(x == null) {
                throw new ArgumentNullException("x");
            }

            if(y == null) {
                throw new ArgumentNullException("y");
            }

            // StatcatID plays no part here: items with IDs 5 and 2 compare as 3, whatever their
            // StatcatID values.
            return x.ID - y.ID;
        }
    }
}
