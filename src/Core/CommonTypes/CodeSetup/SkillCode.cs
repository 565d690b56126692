/*
 * Extends SkillCodeType with a StaffID and implements its comparer and sort interfaces explicitly.
 * Compare and GetComparer are therefore reachable only through an IComparer<SkillCode> or
 * IAllowSortByProperty<SkillCode> reference, not through a SkillCode variable.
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
    public class SkillCode : SkillCodeType, IAllowSortByProperty<SkillCode>, IComparer<SkillCode> {
        [DataMember]
        public int StaffID { get; set; }

        public SkillCode() { }

        int IComparer<SkillCode>.Compare(SkillCode x, SkillCode y) {
            if(x == null) {
                throw new ArgumentNullException("x");
            }

            if(y == null) {
                throw new ArgumentNullException("y");
            }

            // Order depends on ID alone: IDs 2 and 9 give -7.
            return x.ID - y.ID;
        }

        IComparer<SkillCode> IAllowSortByProperty<SkillCode>.GetComparer(string propertyName, ListSortDirection direction) {
            return new PropertyComparer<SkillCode>(propertyName, direction);
        }
    }
}
