namespace PelsaVik.Core.CommonTypes.ScheduleCreation {
  using System;
  using System.Runtime.Serialization;
  using Base;

  /// <summary>
  /// Demand
  /// </summary>
  [Serializable]
  [DataContract]
  [KnownType(typeof(PolyObject))]
  public class Demand : PolyObject {
    /// <summary>
    /// Initialize runs here, so every new Demand starts zeroed with the default demand type.
    /// </summary>
    public Demand() {
      Initialize();
    }

    /// <summary>
    /// Group ID if Group exists
    /// </summary>
    [DataMember]
    public int GroupID { get; set; }

    /// <summary>
    /// Segment ID Value if Segment exists
    /// </summary>
    [DataMember]
    public int SegmentID { get; set; }

    /// <summary>
    /// Day number
    /// </summary>
    [DataMember]
    public decimal DayNum { get; set; }

    /// <summary>
    /// Value property
    /// </summary>
    [DataMember]
    public decimal Value { get; set; }

    /// <summary>
    /// RosterDate if specific date is used POLY Level 3+
    /// </summary>
    [DataMember]
    public DateTime? RostDate { get; set; }

    /// <summary>
    /// Type of Demand
    /// </summary>
    public TypeOfDemand DemandType { get; set; }

    /// <summary>
    /// Set Defaults for Demand
    /// </summary>
    private void Initialize() {
      GroupID = 0;
      SegmentID = 0;
      DayNum = 0;
      Value = 0;
      // Starts at DateTime.MinValue, not null, so a null check alone does not detect "no specific
      // date".
      RostDate = new DateTime();
      // DemandType has no [DataMember], so data contract serialization does not carry it.
      DemandType = TypeOfDemand.DefaultDemand;
    }
  }
}
