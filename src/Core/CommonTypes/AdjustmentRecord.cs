/*
 * Holds a work episode as an adjustment row that can also carry a note. It adds note fields, an
 * adjustment ID and a multiple-employment string to the inherited episode data. The parameterless
 * constructor fills the note defaults through Init. The copying constructor builds a row from an
 * existing episode, puts it on the requested row line and resets the note fields. SetCode applies
 * a schedule code and its time frame, then returns the same instance.
 */
using System;
using System.Runtime.Serialization;
using PelsaVik.Core.CommonTypes.Base;
using PelsaVik.Core.CommonTypes.CustomAttributes;
using PelsaVik.Core.CommonTypes.Extentions;
using PelsaVik.Core.CommonTypes.Schedules;

namespace PelsaVik.Core.CommonTypes
{
  /// <summary>
  /// Adjustment
  /// </summary>
  [Serializable]
  [DataContract]
  [KnownType(typeof(Schedule.WorkEpisode))]
  public class AdjustmentRecord : Schedule.WorkEpisode
  {
    /// <summary>
    /// Mutliple employment color
    /// </summary>
    public string MultipleEmployment { get; set; }

    /// <summary>
    /// Note Exist flag
    /// </summary>
    public bool IsNoteExist { get; set; }

    /// <summary>
    /// Is this a second line item of an episode?
    /// </summary>
    public bool IsSecondRow
    {
      // Any RowNumber other than FirstLine counts as a second row, but the setter only ever writes
      // FirstLine or SecondLine, so setting false and reading back gives false.
      get { return RowNumber != Schedule.RowNumber.FirstLine; }
      set { RowNumber = value ? Schedule.RowNumber.SecondLine : Schedule.RowNumber.FirstLine; }
    }
    /// <summary>
    /// Check to see if the item is a note
    /// </summary>
    public bool IsNote { get; set; }

    /// <summary>
    /// Notes ID
    /// </summary>
    public int NoteID { get; set; }

    /// <summary>
    /// Note value
    /// </summary>
    [Validation(LengthPattern = @"^.{0,80}$")]
    public string Note { get; set; }

    /// <summary>
    /// Note Type Code
    /// </summary>
    public string NoteTypeCode { get; set; }

    /// <summary>
    /// Note Type ID Note
    /// </summary>
    public int NoteTypeID { get; set; }

    public decimal NoteOrder { get; set; }

    public int AdjustmentID { get; set; }

    /// <summary>
    /// Runs Init, which sets the note fields to empty or zero, NoteOrder to 1 and StaffID to 0.
    /// </summary>
    public AdjustmentRecord() { Init(); }


    /// <summary>
    /// Only sets the initialization flag and skips Init, so the note strings stay null and
    /// NoteOrder stays 0.
    /// </summary>
    public AdjustmentRecord(bool initializeStatus)
    {
      _isInitialize = initializeStatus;
    }

    /// <summary>
    /// Used inside the base-constructor call so that a null episode throws ArgumentNullException
    /// before adj.StaffID and the other arguments are read, which would otherwise throw
    /// NullReferenceException.
    /// </summary>
    private static Schedule.WorkEpisode PassThroughNonNull(Schedule.WorkEpisode adj)
    {
      if (adj == null) { throw new ArgumentNullException("adj"); }
      return adj;
    }

    public AdjustmentRecord(Schedule.WorkEpisode adj, Schedule.RowNumber rowNumber)
      : base(PassThroughNonNull(adj).EpisodeType, adj.StaffID, adj.ScheduleID, adj.RostDate, adj.SCodeID, adj.SCode)
    {
      if (adj == null) { throw new ArgumentNullException("adj"); }

      _isInitialize = true;
      ID = adj.ID;
      GroupID = adj.GroupID;
      UnitID = adj.UnitID;

      PositionID = adj.PositionID;
      Hours = adj.Hours;
      TimeStart = adj.TimeStart;
      TimeEnd = adj.TimeEnd;
      AdjustmentOrder = adj.AdjustmentOrder;
      RowNumber = rowNumber;
      IsPosAdjusted = adj.IsPosAdjusted;

      // AdjustmentID takes the source episode's ID, and the note fields are reset so the copy
      // starts as a non-note row with NoteOrder 1.
      AdjustmentID = adj.ID;
      NoteID = 0;
      NoteTypeID = 0;
      Note = string.Empty;
      NoteTypeCode = string.Empty;
      Code = adj.Code;
      NoteOrder = 1m;

      // Notes are copied through AddNotes only when the source episode has some.
      if (!adj.Notes.IsNullOrEmpty())
        AddNotes(adj.Notes);

      IsNoteExist = adj.IsNoteExist;
      IsNote = false;
      Source = adj.Source;
      MultipleEmployment = string.Empty;
      MultiHistoryID = adj.MultiHistoryID;
      
      WorkPaid = adj.WorkPaid;
      State = adj.State;
      SentToBoss = adj.SentToBoss;

      // The flag is true only while the copied values are assigned and is cleared once the copy is
      // complete.
      _isInitialize = false;
    }

    private void Init()
    {
      _isInitialize = true;
      NoteID = 0;
      AdjustmentID = 0;
      NoteTypeID = 0;
      Note = string.Empty;
      NoteTypeCode = string.Empty;
      NoteOrder = 1m;
      IsNoteExist = false;
      StaffID = 0;
    }

    /// <summary>
    /// Applies the code through the base class first, then sets the scheduled time frame from the
    /// same code, and returns this so calls can be chained.
    /// </summary>
    public AdjustmentRecord SetCode(CodeSetup.ScheduleCode code)
    {
      base.SetCode(code);
      SetScheduledTimeFrame(code);
      return this;
    }

  }
}
