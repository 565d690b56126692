/*
 * One configured row of a snapshot layout for a database context: the field it displays, its row
 * position, an optional list of integer values and a bold flag.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PelsaVik.Core.CommonTypes.PhotoBoard {
  [Serializable]
  [DataContract]
  public class SnapshotRow : PhotoObjectBase {
 			public SnapshotRow(DatabaseContextIndex databaseContext) {
				Initialize(databaseContext);
			}

    private void Initialize(DatabaseContextIndex databaseContext)
    {
				Row = RowPosition.NotSet;
				DatabaseContext = databaseContext;
				Display = DisplayField.NotSet;
				ValueField = null;
				IsBold = false;
    }

    [DataMember]
    public DatabaseContextIndex DatabaseContext { get; private set; }
    [DataMember]
    public DisplayField Display { get; set; }
    [DataMember]
    public RowPosition Row { get; set; }
    [DataMember]
    public List<int> ValueField { get; set; }
    [DataMember]
    public bool IsBold { get; set; }
  
	  /// <summary>
	  /// Shallow: the clone shares the ValueField list; Copy differs only by giving the clone a new
	  /// ID.
	  /// </summary>
	  public override object  Clone()
	  {
		  return this.MemberwiseClone();
	  }
	  public override object Copy() {
		  return this.MemberwiseClone<SnapshotRow>();

	  }
	}
}
