/*
 * Abstract serializable base for request and basket records, holding thirty-one short code slots
 * plus a position ID and a position ordering. The protected constructor calls a private Initialize
 * that empties every code and sets the position fields to their defaults. Derived constructors run
 * after it, so their own defaults are applied on top of these. Every property is a data contract
 * member, so it is serialized together with the members of the derived types.
 */
using System;
using System.Runtime.Serialization;
using PelsaVik.Core.CommonTypes.Base;
using PelsaVik.Core.CommonTypes.CustomAttributes;

namespace PelsaVik.Core.CommonTypes
{
  /// <summary>
  /// Base class for request and basket record
  /// </summary>
  [Serializable]
  [DataContract]
  [KnownType(typeof(PolyObject))]
  public abstract class RequestCodesRecordBase : PolyObject
  {
    #region Codes

    /// <summary>
    /// Each of Code1 to Code31 has the same validation pattern: one to three characters, none of
    /// them a newline. There are as many slots as there are Date1 to Date31 fields in
    /// RequestRecordBase.
    /// </summary>
    [DataMember]
    [Validation(LengthPattern = @"^.{1,3}$")]
    public string Code1 { get; set; }

    [DataMember]
    [Validation(LengthPattern = @"^.{1,3}$")]
    public string Code2 { get; set; }

    [DataMember]
    [Validation(LengthPattern = @"^.{1,3}$")]
    public string Code3 { get; set; }

    [DataMember]
    [Validation(LengthPattern = @"^.{1,3}$")]
    public string Code4 { get; set; }

    [DataMember]
    [Validation(LengthPattern = @"^.{1,3}$")]
    public string Code5 { get; set; }

    [DataMember]
    [Validation(LengthPattern = @"^.{1,3}$")]
    public string Code6 { get; set; }

    [DataMember]
    [Validation(LengthPattern = @"^.{1,3}$")]
    public string Code7 { get; set; }

    [DataMember]
    [Validation(LengthPattern = @"^.{1,3}$")]
    public string Code8 { get; set; }

    [DataMember]
    [Validation(LengthPattern = @"^.{1,3}$")]
    public string Code9 { get; set; }

    [DataMember]
    [Validation(LengthPattern = @"^.{1,3}$")]
    public string Code10 { get; set; }

    [DataMember]
    [Validation(LengthPattern = @"^.{1,3}$")]
    public string Code11 { get; set; }
    
    [DataMember]
    [Validation(LengthPattern = @"^.{1,3}$")]
    public string Code12 { get; set; }

    [DataMember]
    [Validation(LengthPattern = @"^.{1,3}$")]
    public string Code13 { get; set; }

    [DataMember]
    [Validation(LengthPattern = @"^.{1,3}$")]
    public string Code14 { get; set; }

    [DataMember]
    [Validation(LengthPattern = @"^.{1,3}$")]
    public string Code15 { get; set; }

    [DataMember]
    [Validation(LengthPattern = @"^.{1,3}$")]
    public string Code16 { get; set; }

    [DataMember]
    [Validation(LengthPattern = @"^.{1,3}$")]
    public string Code17 { get; set; }

    [DataMember]
    [Validation(LengthPattern = @"^.{1,3}$")]
    public string Code18 { get; set; }

    [DataMember]
    [Validation(LengthPattern = @"^.{1,3}$")]
    public string Code19 { get; set; }

    [DataMember]
    [Validation(LengthPattern = @"^.{1,3}$")]
    public string Code20 { get; set; }

    [DataMember]
    [Validation(LengthPattern = @"^.{1,3}$")]
    public string Code21 { get; set; }

    [DataMember]
    [Validation(LengthPattern = @"^.{1,3}$")]
    public string Code22 { get; set; }

    [DataMember]
    [Validation(LengthPattern = @"^.{1,3}$")]
    public string Code23 { get; set; }

    [DataMember]
    [Validation(LengthPattern = @"^.{1,3}$")]
    public string Code24 { get; set; }

    [DataMember]
    [Validation(LengthPattern = @"^.{1,3}$")]
    public string Code25 { get; set; }

    [DataMember]
    [Validation(LengthPattern = @"^.{1,3}$")]
    public string Code26 { get; set; }

    [DataMember]
    [Validation(LengthPattern = @"^.{1,3}$")]
    public string Code27 { get; set; }

    [DataMember]
    [Validation(LengthPattern = @"^.{1,3}$")]
    public string Code28 { get; set; }

    [DataMember]
    [Validation(LengthPattern = @"^.{1,3}$")]
    public string Code29 { get; set; }

    [DataMember]
    [Validation(LengthPattern = @"^.{1,3}$")]
    public string Code30 { get; set; }

    /// <summary>
    /// Code31 is the last slot, so adding or removing a slot means changing both this property list
    /// and Initialize.
    /// </summary>
    [DataMember]
    [Validation(LengthPattern = @"^.{1,3}$")]
    public string Code31 { get; set; }

    #endregion

    /// <summary>
    /// Position Ordering
    /// </summary>
    [DataMember]
    public int PositionOrdering { get; set; }

    /// <summary>
    /// Position ID
    /// </summary>
    [DataMember]
    public int PositionID { get; set; }

    /// <summary>
    /// Because it is protected, this constructor only runs while a derived record is being built,
    /// and it runs before any derived constructor body.
    /// </summary>
    protected RequestCodesRecordBase()
    {
      Initialize();
    }
    
    /// <summary>
    /// Private rather than virtual, so a derived class's own Initialize never replaces this one,
    /// and each level resets only its own members.
    /// </summary>
    private void Initialize()
    {
      // DataContractSerializer does not run constructors when it deserializes, so these defaults
      // apply only to records built in code; a code absent from the incoming data stays null.
      Code1 = string.Empty;
      Code2 = string.Empty;
      Code3 = string.Empty;
      Code4 = string.Empty;
      Code5 = string.Empty;
      Code6 = string.Empty;
      Code7 = string.Empty;
      Code8 = string.Empty;
      Code9 = string.Empty;
      Code10 = string.Empty;
      Code11 = string.Empty;
      Code12 = string.Empty;
      Code13 = string.Empty;
      Code14 = string.Empty;
      Code15 = string.Empty;
      Code16 = string.Empty;
      Code17 = string.Empty;
      Code18 = string.Empty;
      Code19 = string.Empty;
      Code20 = string.Empty;
      Code21 = string.Empty;
      Code22 = string.Empty;
      Code23 = string.Empty;
      Code24 = string.Empty;
      Code25 = string.Empty;
      Code26 = string.Empty;
      Code27 = string.Empty;
      Code28 = string.Empty;
      Code29 = string.Empty;
      Code30 = string.Empty;
      Code31 = string.Empty;
      // With int.MaxValue as the default, a record whose ordering was never set sorts after every
      // record with an assigned ordering in an ascending sort.
      PositionOrdering = int.MaxValue;
      PositionID = 0;
    }
  }
}
