/*
 * A staff entry on a photo board track: names, picture, position code, staff ID, its context and
 * text rows keyed by RowPosition. Ordering sets its place within Track; int.MaxValue means not yet
 * placed or deleted, and assigning a State that includes Deleted forces that value.
 */
using PelsaVik.Core.CommonTypes.Extentions;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PelsaVik.Core.CommonTypes.PhotoBoard {
	[Serializable]
	[DataContract]
	public class Snapshot : PhotoObjectBase
	{
		private List<LayoutRow> _layoutRows;


		public Snapshot() {
			StaffName1 = string.Empty;
			StaffName2 = string.Empty;
			PictureName = string.Empty;
			Gender = "F";
			Ordering = Int32.MaxValue;
			StaffID = 0;
			DatabaseContextIndexed = null;
			_layoutRows = new List<LayoutRow>();
		}

		#region Properties
		[DataMember]
		public string StaffName1 { get; set; }
		[DataMember]
		public string StaffName2 { get; set; }
		/// <summary>
		/// A read-only view over the private list; rows change only through the three methods
		/// below.
		/// </summary>
		[DataMember]
		public IReadOnlyList<LayoutRow> LayoutRows{ get=>_layoutRows; }
		[DataMember]
		public string PictureName { get; set; }
		[DataMember]
		public string PositionCode { get; set; }
		/// <summary>
		/// Has no DataMember, so data-contract serialization leaves it out.
		/// </summary>
		public string Gender {get ;set ;}
		[DataMember]
		public int Ordering {get ;set ;}
		[DataMember]
		public int StaffID {get ;set ;}
		[DataMember]
		public DatabaseContextIndexed DatabaseContextIndexed { get; set; }
		[DataMember]
		public new ObjectState State{ get=>base.State;
			set {
				base.State = value;
				if (value.HasFlag(ObjectState.Deleted))
					Ordering = int.MaxValue;
				}
		}
		#endregion

		#region Public Methods
		/// <summary>
		/// Ignores null or empty input and returns this for chaining; a row whose position already
		/// exists is appended as a duplicate.
		/// </summary>
		public Snapshot AddRangeLayoutRows(List<LayoutRow> newRows) {
			if (!newRows.IsNullOrEmpty())
				_layoutRows.AddRange(newRows);
			return this;
		}
		public void RemoveByKeyLayoutRows(RowPosition key) {
			if (!_layoutRows.IsNullOrEmpty())
				_layoutRows.RemoveAll(s => s.Position == key);
		}
		/// <summary>
		/// Every row at key.Position is removed before key is appended, so this path leaves exactly
		/// one row for that position.
		/// </summary>
		public void ReplaceByKeyLayoutRows(LayoutRow key) {
			if (key.IsNotNull() && _layoutRows.IsNotNull()) {
				_layoutRows.RemoveAll(s => s.Position == key.Position);
				_layoutRows.Add(key);
			}
		}


		/// <summary>
		/// Both are shallow: the clone shares this layout row list, so row changes show in both;
		/// Copy also gets a new ID.
		/// </summary>
		public override object Clone() {
			return this.MemberwiseClone();
		}
		public override object Copy() {
			return this.MemberwiseClone<Snapshot>();
		}
		#endregion

		#region Nested Types
		[DataContract]
		[Serializable]
		public class LayoutRow {
			public LayoutRow(string text, RowPosition position, bool isBold) {
				Text = text;
				Position = position;
				IsBold = isBold;
			}

			#region Properties
			[DataMember]
			public string Text { get; private set; }
			[DataMember]
			public RowPosition Position { get; private set; }
			[DataMember]
			public bool IsBold { get; private set; }
			#endregion
    }
    #endregion
  }
}
