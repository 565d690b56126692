/*
 * Memorized track holding at most one TrackDatabase per database context, where setting an entry
 * for a context already present replaces it; Clone and Copy give the duplicate its own list of
 * duplicated entries.
 */
namespace PelsaVik.Core.CommonTypes.PhotoBoard {
  using System;
  using System.Collections.Generic;
  using System.Runtime.Serialization;

  [DataContract, Serializable]
  public class MemorizedTrack : MemorizedTrackBase {
    private List<TrackDatabase> _trackDBList;

    [DataMember]
    public IReadOnlyList<TrackDatabase> TrackDBList {
      get { return _trackDBList; }
    }


    /// <summary>
    /// The given ordering replaces the int.MaxValue default from MemorizedTrackBase.
    /// </summary>
    public MemorizedTrack(int ordering) {
      _trackDBList = new List<TrackDatabase>();
      Ordering = ordering;
    }

    public void SetTrackDatabase(TrackDatabase trackDataBase) {
      _trackDBList.RemoveAll(a => a.DatabaseContext == trackDataBase.DatabaseContext);
      _trackDBList.Add(trackDataBase);
    }

    public void RemoveTrackDatabase(DatabaseContextIndex databaseContextIndex) {
      _trackDBList.RemoveAll(a => a.DatabaseContext == databaseContextIndex);
    }

    public void ClearList() {
      _trackDBList = new List<TrackDatabase>();
    }

    public override object Clone() {
      // MemberwiseClone leaves the duplicate pointing at this track's list; ClearList gives it a
      // new one, since adding to the same list while the loop iterates it would throw
      // InvalidOperationException.
      var track = MemberwiseClone() as MemorizedTrack;
      track.ClearList();
      foreach(var trackDB in _trackDBList) {
        track.SetTrackDatabase((TrackDatabase)trackDB.Clone());
      }
      return track;
    }

    public override object Copy() {
      var track =  this.MemberwiseClone<MemorizedTrack>();
      track.ClearList();
      foreach(var trackDB in _trackDBList) {
        track.SetTrackDatabase((TrackDatabase)trackDB.Copy());
      }

      return track;
    }
  }


}
