namespace PelsaVik.Core.CommonTypes
{
  /// <summary>
  /// Request record with rejected status flags
  /// </summary>
  public class StatusesRequestRecord : RequestRecord
  {
    #region IsRejectedStatus1-28

    /// <summary>
    /// IsRejectedStatus1
    /// </summary>
    public bool IsRejectedStatus1 { get; set; }

    /// <summary>
    /// IsRejectedStatus2
    /// </summary>
    public bool IsRejectedStatus2 { get; set; }

    /// <summary>
    /// IsRejectedStatus3
    /// </summary>
    public bool IsRejectedStatus3 { get; set; }

    /// <summary>
    /// IsRejectedStatus4
    /// </summary>
    public bool IsRejectedStatus4 { get; set; }

    /// <summary>
    /// IsRejectedStatus5
    /// </summary>
    public bool IsRejectedStatus5 { get; set; }

    /// <summary>
    /// IsRejectedStatus6
    /// </summary>
    public bool IsRejectedStatus6 { get; set; }

    /// <summary>
    /// IsRejectedStatus7
    /// </summary>
    public bool IsRejectedStatus7 { get; set; }

    /// <summary>
    /// IsRejectedStatus8
    /// </summary>
    public bool IsRejectedStatus8 { get; set; }

    /// <summary>
    /// IsRejectedStatus9
    /// </summary>
    public bool IsRejectedStatus9 { get; set; }

    /// <summary>
    /// IsRejectedStatus10
    /// </summary>
    public bool IsRejectedStatus10 { get; set; }

    /// <summary>
    /// IsRejectedStatus11
    /// </summary>
    public bool IsRejectedStatus11 { get; set; }

    /// <summary>
    /// IsRejectedStatus12
    /// </summary>
    public bool IsRejectedStatus12 { get; set; }

    /// <summary>
    /// IsRejectedStatus13
    /// </summary>
    public bool IsRejectedStatus13 { get; set; }

    /// <summary>
    /// IsRejectedStatus14
    /// </summary>
    public bool IsRejectedStatus14 { get; set; }

    /// <summary>
    /// IsRejectedStatus15
    /// </summary>
    public bool IsRejectedStatus15 { get; set; }

    /// <summary>
    /// IsRejectedStatus16
    /// </summary>
    public bool IsRejectedStatus16 { get; set; }

    /// <summary>
    /// IsRejectedStatus17
    /// </summary>
    public bool IsRejectedStatus17 { get; set; }

    /// <summary>
    /// IsRejectedStatus18
    /// </summary>
    public bool IsRejectedStatus18 { get; set; }

    /// <summary>
    /// IsRejectedStatus19
    /// </summary>
    public bool IsRejectedStatus19 { get; set; }

    /// <summary>
    /// IsRejectedStatus20
    /// </summary>
    public bool IsRejectedStatus20 { get; set; }

    /// <summary>
    /// IsRejectedStatus21
    /// </summary>
    public bool IsRejectedStatus21 { get; set; }

    /// <summary>
    /// IsRejectedStatus22
    /// </summary>
    public bool IsRejectedStatus22 { get; set; }

    /// <summary>
    /// IsRejectedStatus23
    /// </summary>
    public bool IsRejectedStatus23 { get; set; }

    /// <summary>
    /// IsRejectedStatus24
    /// </summary>
    public bool IsRejectedStatus24 { get; set; }

    /// <summary>
    /// IsRejectedStatus25
    /// </summary>
    public bool IsRejectedStatus25 { get; set; }

    /// <summary>
    /// IsRejectedStatus26
    /// </summary>
    public bool IsRejectedStatus26 { get; set; }

    /// <summary>
    /// IsRejectedStatus27
    /// </summary>
    public bool IsRejectedStatus27 { get; set; }

    /// <summary>
    /// IsRejectedStatus28
    /// </summary>
    public bool IsRejectedStatus28 { get; set; }

    #endregion

    /// <summary>
    /// Adds one rejection flag for each of the numbered positions 1 to 28. The base constructors
    /// run first, so the codes, dates and orderings are already set.
    /// </summary>
    public StatusesRequestRecord()
    {
      Initialize();
    }

    /// <summary>
    /// All flags start false, so a new record reports no rejected position until one is set
    /// explicitly.
    /// </summary>
    private void Initialize()
    {
      IsRejectedStatus1 = false;
      IsRejectedStatus2 = false;
      IsRejectedStatus3 = false;
      IsRejectedStatus4 = false;
      IsRejectedStatus5 = false;
      IsRejectedStatus6 = false;
      IsRejectedStatus7 = false;
      IsRejectedStatus8 = false;
      IsRejectedStatus9 = false;
      IsRejectedStatus10 = false;
      IsRejectedStatus11 = false;
      IsRejectedStatus12 = false;
      IsRejectedStatus13 = false;
      IsRejectedStatus14 = false;
      IsRejectedStatus15 = false;
      IsRejectedStatus16 = false;
      IsRejectedStatus17 = false;
      IsRejectedStatus18 = false;
      IsRejectedStatus19 = false;
      IsRejectedStatus20 = false;
      IsRejectedStatus21 = false;
      IsRejectedStatus22 = false;
      IsRejectedStatus23 = false;
      IsRejectedStatus24 = false;
      IsRejectedStatus25 = false;
      IsRejectedStatus26 = false;
      IsRejectedStatus27 = false;
      IsRejectedStatus28 = false;
    }
  }
}
