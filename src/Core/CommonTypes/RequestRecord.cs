using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using PelsaVik.Core.CommonTypes.Base;
using PelsaVik.Core.CommonTypes.Interfaces;

namespace PelsaVik.Core.CommonTypes
{
  /// <summary>
  /// Request record
  /// </summary>
  [DataContract]
  [KnownType(typeof(RequestRecordBase))]
  public class RequestRecord : RequestRecordBase, IAllowSortByProperty<RequestRecord>, IComparer<RequestRecord>
  {
    /// <summary>
    /// Staff ID
    /// </summary>
    [DataMember]
    public int StaffID { get; set; }

    /// <summary>
    /// Actual Average FTE
    /// </summary>
    [DataMember]
    public decimal AFTE { get; set; }

    /// <summary>
    /// Average FTE
    /// </summary>
    [DataMember]
    public decimal TotalFTE { get; set; }

    /// <summary>
    /// Indiv Order
    /// </summary>
    [DataMember]
    public int Indiv_ordr { get; set; }

    /// <summary>
    /// Group
    /// </summary>
    [DataMember]
    public string Group { get; set; }

    /// <summary>
    /// Group Code
    /// </summary>
    [DataMember]
    public string GroupCode { get; set; }

    /// <summary>
    /// Group id
    /// </summary>
    [DataMember]
    public int GroupID { get; set; }

    /// <summary>
    /// Unit Code
    /// </summary>
    [DataMember]
    public string UnitCode { get; set; }

    /// <summary>
    /// Unit Descriptor
    /// </summary>
    [DataMember]
    public string UnitDescriptor { get; set; }

    /// <summary>
    /// Unit
    /// </summary>
    [DataMember]
    public string Unit { get; set; }

    /// <summary>
    /// Unit ID
    /// </summary>
    [DataMember]
    public int UnitID { get; set; }

    /// <summary>
    /// Hired fte
    /// </summary>
    [DataMember]
    public decimal Hired_fte { get; set; }

    /// <summary>
    /// Phone
    /// </summary>
    [DataMember]
    public string Phone { get; set; }

    /// <summary>
    /// Null is the starting value and means no multi history is linked.
    /// </summary>
    [DataMember]
    public int? MultiHistoryID { get; set; }

    [DataMember]
    public int HiredCodeOrdering { get; set; }

    [DataMember]
    public string HiredCode { get; set; }

    [DataMember]
    public int AdjustmentOrder { get; set; }

    [DataMember]
    public string ExpirationWarning { get; set; }

    [DataMember]
    public byte RowNum { get; set; }

    [DataMember]
    public int SubSetID { get; set; }

    [DataMember]
    public int ParentSubSetID { get; set; }

    [DataMember]
    public int StaffOrdering { get; set; }

    /// <summary>
    /// The private setter fixes the type at construction, although the data contract serializer can
    /// still assign it.
    /// </summary>
    [DataMember]
    public RequestRecordType RequestRecordType { get; private set; }

    [DataMember]
    public bool IsAutoAdded { get; set; }

    /// <summary>
    /// Not a data member, so it is not part of the serialized contract.
    /// </summary>
    public int Ordering { get; set; }

    public RequestRecord()
    {
      Initialize();
    }

    /// <summary>
    /// Initialize sets the type to Request first, and the argument then overrides it.
    /// </summary>
    public RequestRecord(RequestRecordType recordType)
    {
      Initialize();
      RequestRecordType = recordType;
    }

    private void Initialize()
    {
      // HiredCodeOrdering, StaffOrdering and Ordering start at int.MaxValue so unordered records
      // sort last in ascending order.
      HiredCodeOrdering = int.MaxValue;
      HiredCode = string.Empty;
      StaffID = 0;
      AFTE = 0;
      TotalFTE = 0;
      Indiv_ordr = 0;
      Group = string.Empty;
      Unit = string.Empty;
      Hired_fte = 0;
      Phone = string.Empty;
      UnitID = 0;
      // RowNum starts at 1 rather than 0.
      RowNum = 1;
      MultiHistoryID = null;
      ExpirationWarning = "";
      UnitDescriptor = string.Empty;
      GroupCode = string.Empty;
      UnitCode = string.Empty;
      GroupID = default(int);
      AdjustmentOrder = default(int);
      SubSetID = default(int);
      ParentSubSetID = default(int);
      StaffOrdering = int.MaxValue;
      RequestRecordType = RequestRecordType.Request;
      IsAutoAdded = default(bool);
      Ordering = int.MaxValue;
    }

    /// <summary>Gets the Comparer for the Property name and direction specified.</summary>
    /// <param name="propertyName">Name of the property.</param>
    /// <param name="direction">The direction of the sort.</param>
    /// <returns>Comparer of the class property specified</returns>
    public IComparer<RequestRecord> GetComparer(string propertyName, ListSortDirection direction)
    {
      // Builds a new comparer on every call, for the named property and sort direction.
      return new PropertyComparer<RequestRecord>(propertyName, direction);
    }

    /// <summary>
    /// Compares by id.
    /// </summary>
    /// <param name="x">first item</param>
    /// <param name="y">second item</param>
    /// <returns>
    ///   Difference of the ids indicating the order.
    /// </returns>
    public int Compare(RequestRecord x, RequestRecord y)
    {
      // Both arguments must be non-null, otherwise ArgumentNullException is thrown.
      if (x == null)
        throw new ArgumentNullException("x");
      if (y == null)
        throw new ArgumentNullException("y");
      // The sign gives the order: IDs 5 and 8 give -3, so x sorts before y, and equal IDs give 0.
      return (x.ID - y.ID);
    }
  }
}
