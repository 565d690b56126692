/*
 * Abstract layer between the code slots of RequestCodesRecordBase and the concrete request
 * records. It adds position, name, group descriptor, a Grpunitpk value, thirty-one date slots and
 * a Repeater count. Its protected constructor runs after the base constructor has emptied the
 * codes. It then sets every date to DateTime.MinValue and the three strings to empty.
 */
using System;
using System.Runtime.Serialization;
using PelsaVik.Core.CommonTypes.Base;

namespace PelsaVik.Core.CommonTypes
{
  /// <summary>
  /// Request record with the dates of the period
  /// </summary>
  [Serializable]
  [DataContract]
  [KnownType(typeof(PolyObject))]
  public abstract class RequestRecordBase : RequestCodesRecordBase
  {
    [DataMember]
    public string Position { get; set; }

    [DataMember]
    public string Name { get; set; }

    [DataMember]
    public string GroupDescriptor { get; set; }

    [DataMember]
    public int Grpunitpk { get; set; }

    #region Dates

    /// <summary>
    /// Date1 to Date31 are plain DateTime values, not nullable, so a slot that was never filled
    /// holds the MinValue set in Initialize rather than null.
    /// </summary>
    [DataMember]
    public DateTime Date1 { get; set; }

    [DataMember]
    public DateTime Date2 { get; set; }

    [DataMember]
    public DateTime Date3 { get; set; }

    [DataMember]
    public DateTime Date4 { get; set; }

    [DataMember]
    public DateTime Date5 { get; set; }

    [DataMember]
    public DateTime Date6 { get; set; }

    [DataMember]
    public DateTime Date7 { get; set; }

    [DataMember]
    public DateTime Date8 { get; set; }

    [DataMember]
    public DateTime Date9 { get; set; }

    [DataMember]
    public DateTime Date10 { get; set; }

    [DataMember]
    public DateTime Date11 { get; set; }

    [DataMember]
    public DateTime Date12 { get; set; }

    [DataMember]
    public DateTime Date13 { get; set; }

    [DataMember]
    public DateTime Date14 { get; set; }

    [DataMember]
    public DateTime Date15 { get; set; }

    [DataMember]
    public DateTime Date16 { get; set; }

    [DataMember]
    public DateTime Date17 { get; set; }

    [DataMember]
    public DateTime Date18 { get; set; }

    [DataMember]
    public DateTime Date19 { get; set; }

    [DataMember]
    public DateTime Date20 { get; set; }

    [DataMember]
    public DateTime Date21 { get; set; }

    [DataMember]
    public DateTime Date22 { get; set; }

    [DataMember]
    public DateTime Date23 { get; set; }

    [DataMember]
    public DateTime Date24 { get; set; }

    [DataMember]
    public DateTime Date25 { get; set; }

    [DataMember]
    public DateTime Date26 { get; set; }

    [DataMember]
    public DateTime Date27 { get; set; }

    [DataMember]
    public DateTime Date28 { get; set; }

    [DataMember]
    public DateTime Date29 { get; set; }

    [DataMember]
    public DateTime Date30 { get; set; }

    [DataMember]
    public DateTime Date31 { get; set; }

    #endregion

    [DataMember]
    public int Repeater { get; set; }

    /// <summary>
    /// C# runs the RequestCodesRecordBase constructor before this body, so the code and position
    /// defaults are already in place when the dates are reset.
    /// </summary>
    protected RequestRecordBase()
    {
      Initialize();
    }

    /// <summary>
    /// This private method is separate from the base class's Initialize of the same name; both run,
    /// one from each constructor.
    /// </summary>
    private void Initialize()
    {
      // These values are set only on construction. DataContractSerializer skips constructors, so a
      // date absent from the data comes back as default(DateTime), which is equal to MinValue.
      Date1 = DateTime.MinValue;
      Date2 = DateTime.MinValue;
      Date3 = DateTime.MinValue;
      Date4 = DateTime.MinValue;
      Date5 = DateTime.MinValue;
      Date6 = DateTime.MinValue;
      Date7 = DateTime.MinValue;
      Date8 = DateTime.MinValue;
      Date9 = DateTime.MinValue;
      Date10 = DateTime.MinValue;
      Date11 = DateTime.MinValue;
      Date12 = DateTime.MinValue;
      Date13 = DateTime.MinValue;
      Date14 = DateTime.MinValue;
      Date15 = DateTime.MinValue;
      Date16 = DateTime.MinValue;
      Date17 = DateTime.MinValue;
      Date18 = DateTime.MinValue;
      Date19 = DateTime.MinValue;
      Date20 = DateTime.MinValue;
      Date21 = DateTime.MinValue;
      Date22 = DateTime.MinValue;
      Date23 = DateTime.MinValue;
      Date24 = DateTime.MinValue;
      Date25 = DateTime.MinValue;
      Date26 = DateTime.MinValue;
      Date27 = DateTime.MinValue;
      Date28 = DateTime.MinValue;
      Date29 = DateTime.MinValue;
      Date30 = DateTime.MinValue;
      Date31 = DateTime.MinValue;
      // Repeater starts at 0, and Position, Name and GroupDescriptor start empty rather than null.
      Repeater = 0;
      Position = string.Empty;
      Name = string.Empty;
      GroupDescriptor = string.Empty;
    }
  }
}
