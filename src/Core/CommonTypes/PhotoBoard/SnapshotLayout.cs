/*
 * Describes how snapshots are laid out: which staff name fields to show, whether to show the
 * position, and SnapshotRow entries kept unique per row position and database context.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PelsaVik.Core.CommonTypes.PhotoBoard {
  [Serializable]
  [DataContract]
  public class SnapshotLayout : PhotoObjectBase {
		private List<SnapshotRow> _rows;

		public SnapshotLayout() {
			StaffName1 = StaffName.NotSet;
			StaffName2 = StaffName.NotSet;
			IsShowPosition = false;
			_rows = new List<SnapshotRow>(16);
		}

		[DataMember]
		public StaffName StaffName1 { get; set; }
		[DataMember]
		public StaffName StaffName2 { get; set; }
		[DataMember]
		public bool IsShowPosition { get; set; }
		[DataMember]
		public IReadOnlyList<SnapshotRow> Rows {get =>_rows;}
  
	  /// <summary>
	  /// The Row and DatabaseContext pair acts as a key: any row matching it is removed, and the
	  /// new row goes to the end.
	  /// </summary>
	  public void SetRow(SnapshotRow row) {
		  _rows.RemoveAll(a => a.Row == row.Row && a.DatabaseContext == row.DatabaseContext);
		  _rows.Add(row);
		}
		public void RemoveRow(RowPosition rowPosition, DatabaseContextIndex databasecontext) {
			_rows.RemoveAll(r => r.Row == rowPosition && r.DatabaseContext == databasecontext);
		}
	  public void ClearList()
	  {
			_rows = new List<SnapshotRow>();
	  }

	  public override object  Clone()
	  {
		  // MemberwiseClone shares _rows, so ClearList gives the clone a new list before cloned
		  // rows go in; clearing in place would empty the original too.
		  SnapshotLayout newSnapshotLayout = (SnapshotLayout)this.MemberwiseClone();
			newSnapshotLayout.ClearList();
			foreach(var snapshotRow in _rows){
				newSnapshotLayout.SetRow((SnapshotRow)snapshotRow.Clone());
			}
		  return newSnapshotLayout;
	  }
	  public override object Copy() {
			// Same steps as Clone, but this object and each row get new IDs.
			SnapshotLayout newSnapshotLayout = this.MemberwiseClone<SnapshotLayout>();
			newSnapshotLayout.ClearList();
			foreach(var snapshotRow in _rows){
				newSnapshotLayout.SetRow((SnapshotRow)snapshotRow.Copy());
			}
			return newSnapshotLayout;
	  }
	}
}
