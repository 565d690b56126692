namespace PelsaVik.Core.CommonTypes.ScheduleCreation {
  using System;
  using System.Runtime.Serialization;
  using Base;
  using CodeSetup;

  /// <summary>
  /// Setup for Codes
  /// </summary>
  [Serializable]
  [DataContract]
  [KnownType(typeof(PolyObject))]
  public class ScheduleCodesSetup : PolyObject {
    /// <summary>
    /// Constructor
    /// </summary>
    public ScheduleCodesSetup() {
      Initialize();
    }

    /// <summary>
    /// ID of Generated Scc entry
    /// </summary>
    [DataMember]
    public int ScheduleCodeID { get; set; }

    /// <summary>
    /// Setup Segment ID by Name
    /// </summary>
    [DataMember]
    public int SegmentID { get; set; }

    /// <summary>
    /// Setup Segment
    /// </summary>
    [DataMember]
    public Segment Segment { get; set; }

    /// <summary>
    /// Day Number
    /// </summary>
    [DataMember]
    public decimal DayNumber { get; set; }

    /// <summary>
    /// Work or Paid String
    /// </summary>
    [DataMember]
    public string WorkPaid { get; set; }

    /// <summary>
    /// Hours earned if present
    /// </summary>
    [DataMember]
    public decimal Hours { get; set; }

    /// <summary>
    /// Put Out in Worksheet
    /// </summary>
    [DataMember]
    public bool PutInWrksh { get; set; }

    /// <summary>
    /// Initialize Properties
    /// </summary>
    private void Initialize() {
      ScheduleCodeID = 0;
      SegmentID = 0;
      DayNumber = 0;
      // Empty string rather than null, so WorkPaid can be read without a null check until it is
      // reassigned.
      WorkPaid = string.Empty;
      Hours = 0;
      PutInWrksh = false;
      // Segment and SegmentID are set independently here. Only SetSegment keeps them matching.
      Segment = null;
    }

    /// <summary>
    /// Set Segment by Value
    /// </summary>
    public ScheduleCodesSetup SetSegment(Segment seg) {
      // A null segment leaves both Segment and SegmentID unchanged. SegmentID is copied once from
      // seg.ID and does not follow later changes to that segment.
      if(seg != null) {
        Segment = seg;
        SegmentID = seg.ID;
      }
      // Returns the same instance so calls can be chained.
      return this;
    }
  }
}
