/*
 * Common fields of a memorized track, defaulting to empty labels, color 0 and Ordering
 * int.MaxValue until MemorizedTrack's constructor sets the ordering and
 * MemorizedView.AddMemorizedTrack sets ViewID.
 */
namespace PelsaVik.Core.CommonTypes.PhotoBoard {
  using System;
  using System.Runtime.Serialization;

  [Serializable]
  [DataContract]
  public abstract class MemorizedTrackBase : PhotoObjectBase {
    [DataMember]
    public Guid ViewID { get; set; }

    [DataMember]
    public string Label1 { get; set; }

    [DataMember]
    public string Label2 { get; set; }

    [DataMember]
    public int Color { get; set; }

    [DataMember]
    public int Ordering { get; set; }

    protected MemorizedTrackBase() {
      Label1 = string.Empty;
      Label2 = string.Empty;
      ViewID = new Guid();
      Color = 0;
      Ordering = int.MaxValue;
    }
  }
}
