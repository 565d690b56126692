/*
 * Filter settings for one database context: lists of IDs and code types plus an optional
 * consolidation set ID, copied shallowly by Clone and Copy. IsEmpty reports whether none of the
 * filters it checks holds a value.
 */
using PelsaVik.Core.CommonTypes.Extentions;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PelsaVik.Core.CommonTypes.PhotoBoard {
	[Serializable]
	[DataContract]
  public class TrackDatabase : PhotoObjectBase {

    #region Properties
    [DataMember]
    public List<int> NoteTypeIDs { get; set; }
    [DataMember]
    public List<int> SchedulecodeIDs { get; set; }
    [DataMember]
    public List<int> NpTypeIDs { get; set; }
    [DataMember]
    public List<string> CodeTypes { get; set; }
    [DataMember]
    public List<int> SkillIDsExclude { get; set; }
    [DataMember]
    public List<int> SkillIDsRequired { get; set; }
    [DataMember]
    public List<int> SubsetIDs { get; set; }
    [DataMember]
    public int? ConsolidationSetID { get; set; }
    [DataMember]
    public List<int> UnitIDs { get; set; }
    [DataMember]
    public List<int> PositionIDs { get; set; }
    [DataMember]
    public DatabaseContextIndex DatabaseContext { get; set; }
    public bool IsEmpty {
      // True only when all eight checked lists are null or empty per IsNullOrEmpty and
      // ConsolidationSetID has no value; a single entry in any of them makes it false.
      get => ((NoteTypeIDs.IsNullOrEmpty()) &&
              (SchedulecodeIDs.IsNullOrEmpty()) &&
              (NpTypeIDs.IsNullOrEmpty()) &&
							(CodeTypes.IsNullOrEmpty()) &&
						  (PositionIDs.IsNullOrEmpty())&&
		          (UnitIDs.IsNullOrEmpty()) &&
              (!ConsolidationSetID.HasValue) &&
              (SkillIDsRequired.IsNullOrEmpty()) &&
              (SkillIDsExclude.IsNullOrEmpty()));
    }
    #endregion

    /// <summary>
    /// Only DatabaseContext is set; every list stays null until assigned.
    /// </summary>
    public TrackDatabase(DatabaseContextIndex databaseContext) {
			DatabaseContext = databaseContext;
    }
		/// <summary>
		/// Shallow: clones share every filter list with the source, so editing one list changes
		/// both; Copy also assigns a new ID.
		/// </summary>
		public override object Clone() {
			return this.MemberwiseClone();
		}
		public override object Copy() {
			return this.MemberwiseClone<TrackDatabase>();
		}
	}
}
