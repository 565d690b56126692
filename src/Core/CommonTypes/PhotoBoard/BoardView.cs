/*
 * Serializable board view that adds a shift, a list of tracks and a date to BaseView's indexed
 * database contexts.
 */
namespace PelsaVik.Core.CommonTypes.PhotoBoard {
  using System;
  using System.Collections.Generic;
  using System.Runtime.Serialization;
  using CodeSetup;

  [Serializable, DataContract]
  public class BoardView : BaseView {
    public BoardView() { }

    [DataMember]
    public Placements Shift { get; set; }


    [DataMember]
    public List<Track> Tracks { get; set; }

    [DataMember]
    public DateTime Date { get; set; }



    /// <summary>
    /// MemberwiseClone is shallow, so the clone shares the Tracks list and the inherited context
    /// list with this view.
    /// </summary>
    public override object Clone() {
      return MemberwiseClone();
    }

    public override object Copy() {
      return this.MemberwiseClone<BoardView>();
    }
  }
}
