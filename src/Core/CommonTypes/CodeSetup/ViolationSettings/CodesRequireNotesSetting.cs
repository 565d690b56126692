/*
 * Violation setting that holds a list of pairs, each made of a shift code ID, a note type ID and a
 * trimmed label. Two pairs are equal when both IDs and the label all match, with the label
 * compared case-sensitively.
 */
namespace PelsaVik.Core.CommonTypes.CodeSetup.ViolationSettings
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract]
    public class CodesRequireNotesSetting : ViolationSettingBase
    {
        public CodesRequireNotesSetting() {}

        [Serializable]
        [DataContract]
        public class ShiftCodeNoteTypePair : IEquatable<ShiftCodeNoteTypePair>, IEqualityComparer<ShiftCodeNoteTypePair>
        {
            public ShiftCodeNoteTypePair(int shiftCodeID, int noteTypeID, string label)
            {
                SCodeID = shiftCodeID;
                NoteTypeID = noteTypeID;
                // Surrounding spaces are removed, so "  Late " is stored as "Late", and a null
                // label stays null.
                Label = label?.Trim();
            }

            [DataMember]
            public int NoteTypeID { get; set; }

            [DataMember]
            public int SCodeID { get; set; }

            [DataMember]
            public string Label { get; set; }

            bool IEquatable<ShiftCodeNoteTypePair>.Equals(ShiftCodeNoteTypePair other)
            {
              // string.Equals compares ordinally and case-sensitively, and two null labels count
              // as equal.
              return other != null && SCodeID == other.SCodeID && NoteTypeID == other.NoteTypeID && string.Equals(Label, other.Label);
            }

            bool IEqualityComparer<ShiftCodeNoteTypePair>.Equals(ShiftCodeNoteTypePair x, ShiftCodeNoteTypePair y)
            {
                // Two nulls count as equal and a single null as unequal, in line with the
                // IEqualityComparer contract.
                if (x == null && y == null) {
                    return true;
                }
                if (x == null || y == null)
                {
                    return false;
                }
                if (x.SCodeID == y.SCodeID && x.NoteTypeID == y.NoteTypeID && string.Equals(x.Label, y.Label))
                {
                    return true;
                }

                return false;
            }

            int IEqualityComparer<ShiftCodeNoteTypePair>.GetHashCode(ShiftCodeNoteTypePair obj)
            {
                if (obj == null)
                    return 0;
                // XOR makes the hash independent of order, so IDs 3 and 5 with a null label give 6
                // whichever way they are assigned, and the final int GetHashCode returns that
                // value unchanged.
                return (obj.SCodeID ^ obj.NoteTypeID ^ (obj.Label?.GetHashCode() ?? 0)).GetHashCode();
            }
        }

        [DataMember]
        public List<ShiftCodeNoteTypePair> ShiftCodeNoteTypePairs { get; set; } = new List<ShiftCodeNoteTypePair>();
    }
}
