/*
 * Saved view of memorized tracks plus a snapshot layout, both split by DatabaseContextIndex.
 * Tracks are keyed by Ordering and stamped with the view's ID when added. ClearDatabaseContext
 * strips one context from every track and the layout, and Clone and Copy rebuild the lists so the
 * duplicate shares none with the original.
 */
namespace PelsaVik.Core.CommonTypes.PhotoBoard {
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using System.Runtime.Serialization;
  
  [Serializable, DataContract]
  public class MemorizedView : BaseView {
    [NonSerialized]
    public const string cFileExtension = "mv";

    private List<MemorizedTrack> _memorizedTracks;

    [DataMember]
    public IReadOnlyList<MemorizedTrack> MemorizedTracks {
      get { return _memorizedTracks; }
    }

    [DataMember]
    public string Terminals { get; set; }

    [DataMember]
    public SnapshotLayout SnapshotLayout { get; private set; }

    public void ClearDatabaseContext(DatabaseContextIndex databaseContext) {
      foreach(var memorizedTrack in _memorizedTracks) {
        memorizedTrack.RemoveTrackDatabase(databaseContext);
      }
      // Matching rows are collected with ToList before any RemoveRow call, so the loop walks a
      // fixed list instead of the live Rows sequence.
      foreach(var row in SnapshotLayout.Rows.Where(w => w.DatabaseContext == databaseContext).ToList()) {
        SnapshotLayout.RemoveRow(row.Row,databaseContext);
      }
    }

    /// <summary>
    /// True only when some track holds a non-empty entry for the context; entries marked IsEmpty,
    /// and a view with no tracks, give false.
    /// </summary>
    public bool TrackDatabasesExists(DatabaseContextIndex databaseContext) {
      foreach(var memorizedTrack in _memorizedTracks) {
        if(memorizedTrack.TrackDBList.Any(a => a.DatabaseContext == databaseContext && !a.IsEmpty)) {
          return true;
        }
      }
      return false;
    }

    public MemorizedView() {
      SnapshotLayout = new SnapshotLayout();
      _memorizedTracks = new List<MemorizedTrack>();
    }

    /// <summary>
    /// Null is rejected so SnapshotLayout, first set in the constructor, stays non-null for
    /// ClearDatabaseContext and Clone, which dereference it.
    /// </summary>
    public void SetSnapshotLayout(SnapshotLayout newSnapshotLayout) {
      if(newSnapshotLayout == null) throw new ArgumentNullException("newSnapshotLayout");
      SnapshotLayout = newSnapshotLayout;
    }

    /// <summary>
    /// A track with the same Ordering is replaced and the new one appended: with tracks ordered 2
    /// then 1, adding another 2 leaves 1 then the new 2, so list order follows insertion, not
    /// Ordering.
    /// </summary>
    public void AddMemorizedTrack(MemorizedTrack memorizedTrack) {
      _memorizedTracks.RemoveAll(f => f.Ordering == memorizedTrack.Ordering);
      memorizedTrack.ViewID = ID;
      _memorizedTracks.Add(memorizedTrack);
    }

    public void RemoveMemorizedTrack(int ordering) {
      _memorizedTracks.RemoveAll(f => f.Ordering == ordering);
    }

    private void ClearList() {
      _memorizedTracks = new List<MemorizedTrack>();
      ClearDatabaseContexts();
    }

    public override object Clone() {
      // ClearList swaps in fresh track and context lists before refilling, so the loops below read
      // the original's untouched lists and the clone's additions land only in its own.
      var memorizedView = MemberwiseClone() as MemorizedView;
      memorizedView.SnapshotLayout = (SnapshotLayout)SnapshotLayout.Clone();
      memorizedView.ClearList();
      foreach(var f in _memorizedTracks) {
        memorizedView.AddMemorizedTrack((MemorizedTrack)f.Clone());
      }
      foreach(var item in DatabaseContexts) {
        memorizedView.SetDatabaseContexts((DatabaseContextIndexed)item.Clone());
      }
      return memorizedView;
    }

    public override object Copy() {
      // Same steps as Clone, but the layout and tracks are duplicated with Copy; contexts, which
      // have no Copy, with Clone.
      var memorizedView = this.MemberwiseClone<MemorizedView>();
      memorizedView.SnapshotLayout = (SnapshotLayout)SnapshotLayout.Copy();
      memorizedView.ClearList();
      foreach(var f in _memorizedTracks) {
        memorizedView.AddMemorizedTrack((MemorizedTrack)f.Copy());
      }
      foreach(var item in DatabaseContexts) {
        memorizedView.SetDatabaseContexts((DatabaseContextIndexed)item.Clone());
      }
      return memorizedView;
    }

  }
}
