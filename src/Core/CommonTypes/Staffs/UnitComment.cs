/*
 * Groups one unit's assessment and its unit notes, and derives the unit ID, date and change state
 * from those parts. The UnitCommentBase class at the end of the file supplies the UnitID and DDate
 * that Assess and UnitNote share.
 */
using PelsaVik.Core.CommonTypes.Base;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace PelsaVik.Core.CommonTypes.Staffs {
    [Serializable]
    [DataContract]
    [KnownType (typeof (PolyObject))]
    public class UnitComment : PolyObject {

        public UnitComment () {
        }

        /// <summary>
        /// Takes the assessment's date when there is one, otherwise the first note's date,
        /// otherwise today. For example, no assessment and an empty note list give DateTime.Today.
        /// </summary>
        public DateTime DDate {
            get {
               return (Assess == null)?((UnitNotes?.FirstOrDefault ()?.DDate) ?? DateTime.Today): Assess.DDate;
            }
        }

        /// <summary>
        /// Uses the same order as DDate, but falls back to 0 when there is no assessment and no
        /// note.
        /// </summary>
        public int UnitID {
            get { return (Assess == null) ? ((UnitNotes?.FirstOrDefault ()?.UnitID) ?? 0) : Assess.UnitID; }
        }

        [DataMember]
        public Assess Assess {get;set;}
        [DataMember]
        public List<UnitNote> UnitNotes { get; set; }

        /// <summary>
        /// Starts from Unchanged, takes the assessment's state, then ORs in each note's state, so a
        /// change in any part shows in the result.
        /// </summary>
        public ObjectState State {
            get {
                var result = ObjectState.Unchanged;

                if (Assess != null) {
                    result = Assess.State;
                }

                if (UnitNotes!=null ) {
                    foreach (var note in UnitNotes) {
                        result |= note.State;
                    }
                }

                return result;
            }
        }

        /// <summary>
        /// Clones the base first. On a deep copy it then replaces the copied notes and assessment
        /// with fresh clones of this instance's own parts.
        /// </summary>
        public override T Clone<T>(bool isCopyDeep) {
            UnitComment unitComment = base.Clone<UnitComment>(isCopyDeep);

            if (isCopyDeep) {
                if(unitComment.UnitNotes!=null) {
                    unitComment.UnitNotes = UnitNotes.Select (x => x.Clone<UnitNote>(isCopyDeep)).ToList ();
                }
                if(unitComment.Assess!=null) {
                    unitComment.Assess = Assess.Clone<Assess>(isCopyDeep);
                }
            }
            // The as cast returns null when T is neither UnitComment nor a type it converts to.
            return unitComment as T;
        }

    }

    [Serializable]
    [DataContract]
    [KnownType(typeof(PolyObject))]
    public abstract class UnitCommentBase : PolyObject {
        [DataMember]
        public int UnitID { get; set; }
        [DataMember]
        public DateTime DDate { get; set; } = DateTime.MinValue;
    }
}
