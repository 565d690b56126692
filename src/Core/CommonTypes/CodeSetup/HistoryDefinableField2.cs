/*
 * Orders items by their Code text through three entry points: an IComparer for pairs, and generic
 * and non-generic CompareTo for sorting routines such as List.Sort. ToString shows the Code, or an
 * empty string when Code is null.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using PelsaVik.Core.CommonTypes.Base;

namespace PelsaVik.Core.CommonTypes.CodeSetup {
    [Serializable]
    [DataContract]
    [KnownType(typeof(PolyObject))]
    public class HistoryDefinableField2 : PolyObject, IComparer<HistoryDefinableField2>, IComparable<HistoryDefinableField2>, IComparable {

        public int Compare(HistoryDefinableField2 x, HistoryDefinableField2 y) {
            if(x == null) {
                throw new ArgumentNullException("x");
            }

            if(y == null) {
                throw new ArgumentNullException("y");
            }

            return x.Code.CompareTo(y.Code);
        }

        /// <summary>
        /// A null argument, or one that is not a HistoryDefinableField2, comes out of the as cast
        /// as null and throws ArgumentException. A null Code on this instance also throws.
        /// </summary>
        public int CompareTo(object obj) {
            var other = obj as HistoryDefinableField2;

            if(other == null) {
                throw new ArgumentException("other");
            }

            if(this.Code == null) {
                throw new ArgumentException("Code");
            }

            return this.Code.CompareTo(other.Code);
        }

        public int CompareTo(HistoryDefinableField2 other) {
            if(other == null) {
                throw new ArgumentNullException("other");
            }

            if(this.Code == null) {
                throw new ArgumentException("Code");
            }

            return this.Code.CompareTo(other.Code);
        }

        public override string ToString() {
            return this.Code ?? string.Empty;
        }
    }
}
