/*
 * Database context tagged with an Index; BaseView.SetDatabaseContexts keeps at most one context
 * per Index value.
 */
namespace PelsaVik.Core.CommonTypes.PhotoBoard {
  using System;
  using System.Runtime.Serialization;

  [Serializable, DataContract]
  public class DatabaseContextIndexed : DatabaseContext {
    [DataMember]
    public DatabaseContextIndex Index { get; set; }

    public DatabaseContextIndexed() { }
  }
}
