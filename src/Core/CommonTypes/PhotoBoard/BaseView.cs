namespace PelsaVik.Core.CommonTypes.PhotoBoard {
  using System;
  using System.Collections.Generic;
  using System.Runtime.Serialization;


  /// <summary>
  /// BaseView, class which does not inherit the MarshalByRefObject 
  /// </summary>
  [Serializable, DataContract]
  public abstract class BaseView : PhotoObjectBase {
    private List<DatabaseContextIndexed> _databaseContexts;

    /// <summary>
    /// Not Reference this class it contains member of MemorizedView
    /// </summary>
    [DataMember]
    public IReadOnlyList<DatabaseContextIndexed> DatabaseContexts {
      get {
        return _databaseContexts;
      }

    }

    /// <summary>
    /// Set Database Context
    /// </summary>
    /// <param name="context">DatabaseContext</param>
    public void SetDatabaseContexts(DatabaseContextIndexed context) {
      // Keeps at most one context per Index by dropping any existing entry at that index first.
      // The context must not be null.
      _databaseContexts.RemoveAll(a => a.Index == context.Index);
      // A context with an empty Id only clears its slot. For example, Index 2 with Guid.Empty
      // removes the Index 2 entry and adds nothing.
      if(context.Id != Guid.Empty) {
        _databaseContexts.Add(context);
      }
    }

    /// <summary>
    /// Clear Database Context
    /// </summary>
    public void ClearDatabaseContexts() {
      // Assigns a new list instead of clearing the old one, so a shallow copy still holding the
      // old list keeps its entries.
      _databaseContexts = new List<DatabaseContextIndexed>();
    }

    protected BaseView() {
      _databaseContexts = new List<DatabaseContextIndexed>();
    }
  }
}
