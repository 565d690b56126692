/*
 * Describes a note code as a serializable ordered object with three byte settings, a rights string
 * ID, a secure flag and an optional colour. The constructor runs Initialize, which sets the bytes
 * to 0, RightsStringID to an empty string and Color to null. Pairs can be ordered by ID, or a
 * PropertyComparer can be obtained for a named property.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using PelsaVik.Core.CommonTypes.Base;
using PelsaVik.Core.CommonTypes.Interfaces;

namespace PelsaVik.Core.CommonTypes.CodeSetup {
    [Serializable]
    [DataContract]
    [KnownType(typeof(PolyObject))]
    public class NoteCode : PolyOrderedObject, IAllowSortByProperty<NoteCode>, IComparer<NoteCode> {
        public NoteCode() {
            Initialize();
        }

        [DataMember]
        public byte ActStaffing { get; set; }

        [DataMember]
        public byte ActPositionControl { get; set; }

        [DataMember]
        public byte ActPositionControlInactive { get; set; }

        [DataMember]
        public string RightsStringID { get; set; }

        [DataMember]
        public bool IsSecure { get; set; }

        /// <summary>
        /// Nullable, so a null value for "no colour set" stays distinct from a stored 0.
        /// </summary>
        [DataMember]
        public int? Color { get; set; }

        private void Initialize() {
            ActStaffing = 0;
            ActPositionControl = 0;
            ActPositionControlInactive = 0;
            RightsStringID = string.Empty;
            IsSecure = false;
            Color = null;
        }

        #region IAllowSortByProperty Members
        public IComparer<NoteCode> GetComparer(string propertyName, ListSortDirection direction) {
            return new PropertyComparer<NoteCode>(propertyName, direction);
        }
        #endregion

        #region IComparer<NoteCode> Members
        public int Compare(NoteCode x, NoteCode y) {
            if(x == null) throw new ArgumentNullException("x");
            if(y == null) throw new ArgumentNullException("y");
            // Only ID decides the order: IDs 10 and 4 give 6, so x sorts after y.
            return x.ID - y.ID;
        }
        #endregion
    }
}
