/*
 * Holds a track's snapshots and keeps their Ordering values dense. After each add or remove,
 * ReorderSnapshots numbers the non-deleted snapshots 0, 1, 2 and so on by current Ordering. New
 * snapshots first get int.MaxValue, so they land after existing ones in insertion order. Deleted
 * snapshots are left out of ActiveSnapshots and of the renumbering.
 */
using PelsaVik.Core.CommonTypes.Extentions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;


namespace PelsaVik.Core.CommonTypes.PhotoBoard {
	[DataContract]
	[Serializable]
	public class Track : MemorizedTrackBase {
		private List<Snapshot> _snapshots;
		public Track() {
			Label1 = String.Empty;
			Label2 = String.Empty;
			ViewID = Guid.Empty;
			_snapshots = new List<Snapshot>();
		}
		/// <summary>
		/// With a null baseTrack nothing is set and _snapshots stays null; the add methods create
		/// the list when they find it null.
		/// </summary>
		public Track(MemorizedTrackBase baseTrack) {
			if (baseTrack != null) {
				Label1 = baseTrack.Label1;
				Label2 = baseTrack.Label2;
				ViewID = baseTrack.ViewID;
				Color = baseTrack.Color;
				Ordering = baseTrack.Ordering;
				_snapshots = new List<Snapshot>();
			}
		}
		#region Properties
		[DataMember]
		public IReadOnlyList<Snapshot> Snapshots { get => _snapshots; }

		public IReadOnlyList<Snapshot> ActiveSnapshots {
			get {
				if (!Snapshots.IsNullOrEmpty())
					return Snapshots.Where(sn => !sn.State.HasFlag(ObjectState.Deleted)).OrderBy(sn => sn.Ordering).ToList();
				return Snapshots;
			}
		}
		#endregion
		#region Public Methods
		public void AddSnapshot(Snapshot item) {
			if (item == null)
				throw new ArgumentException(nameof(item));

			if (_snapshots == null)
				_snapshots = new List<Snapshot>();

			// Example: with orders 0,1,2, the new item at int.MaxValue becomes 3 after
			// renumbering.
			item.Ordering = int.MaxValue;
			_snapshots.Add(item);
			ReorderSnapshots();
		}
		public void AddSnapshots(IEnumerable<Snapshot> collection) {
			if (collection == null)
				throw new ArgumentException(nameof(collection));

			if (!collection.IsNullOrEmpty()) {
				if (_snapshots == null)
					_snapshots = new List<Snapshot>(collection.Count());

				// The sequence is read once, so the objects given the high ordering are the ones
				// added, even for a lazy sequence that yields new objects on each pass.
				var items = collection.ToList();
				items.ForEach(sn => sn.Ordering = int.MaxValue);
				_snapshots.AddRange(items);
				ReorderSnapshots();
			}
		}
		public bool RemoveSnapshot(Snapshot item) {
			if (item == null)
				throw new ArgumentException(nameof(item));

			var result = false;
			if (!Snapshots.IsNullOrEmpty()) {
				result = _snapshots.Remove(item);
				ReorderSnapshots();
			}
			return result;
		}
		public void RemoveSnapshots(IEnumerable<Snapshot> collection) {
			if (collection == null)
				throw new ArgumentException(nameof(collection));
			// Items not in the list are skipped, and renumbering runs once after all removals.
			if (!collection.IsNullOrEmpty() && !_snapshots.IsNullOrEmpty()) {
				foreach (var item in collection) {
					_snapshots.Remove(item);
				}
				ReorderSnapshots();
			}
		}
		/// <summary>
		/// OrderBy is stable, so snapshots with equal Ordering keep their list order when numbered.
		/// </summary>
		private void ReorderSnapshots() {
			var i = 0;
			foreach (var sn in ActiveSnapshots) {
				sn.Ordering = i;
				i++;
			}
		}
		/// <summary>
		/// Puts next right after previous, or first when previous is null, and moves later active
		/// snapshots up. Example: orders 0,1,2,3; moving the one at 3 after the one at 0 gives it
		/// 1, and the old 1 and 2 become 2 and 3.
		/// </summary>
		public void MoveSnapshot(Snapshot previous, Snapshot next) {
			if(next==null)
				throw new ArgumentException(nameof(next));
			if (Snapshots.Contains(next)) {
				var nextOrdering = previous != null ? previous.Ordering + 1 : 0;
				next.Ordering = nextOrdering;
				next.State = next.State | ObjectState.Modified;
				// Only non-deleted snapshots at or after the new position move, each to one more
				// than the previous; gaps below that position stay, and only next is marked
				// Modified.
				foreach (var sn in Snapshots.Where(sn => sn.Ordering >= nextOrdering && sn.ID != next.ID).Where(sn => !sn.State.HasFlag(ObjectState.Deleted)).OrderBy(sn => sn.Ordering).ToList()) {
					sn.Ordering = ++nextOrdering;
				}
			}
		}

		/// <summary>
		/// Shallow: the clone shares this snapshot list; Copy also gets a new ID.
		/// </summary>
		public override object Clone() {
			return this.MemberwiseClone();
		}
		public override object Copy() {
			return this.MemberwiseClone<Track>();
		}
		#endregion
	}
}
