/*
 * Abstract base describing one database connection by id, display name, server and database name,
 * with a shallow Clone and a ToString that shows the name.
 */
namespace PelsaVik.Core.CommonTypes.PhotoBoard {
  using System;
  using System.Runtime.Serialization;

  [Serializable, DataContract]
  public abstract class DatabaseContext : ICloneable {

    [DataMember]
    public Guid Id { get; set; }

    [DataMember]
    public string Name { get; set; }

    [DataMember]
    public string SQLServer { get; set; }

    [DataMember]
    public string Database { get; set; }

    /// <summary>
    ///  Constructor of the Class to initialize Properties
    /// </summary>
    protected DatabaseContext() {
      // Strings start empty rather than null, so ToString returns an empty string for a context
      // whose name was never set.
      Name = string.Empty;
      SQLServer = string.Empty;
      Database = string.Empty;
    }

    public object Clone() {
      return MemberwiseClone();
    }

    public override string ToString() {
      return Name;
    }

}
}
