/*
 * Serializable audit row for one schedule change. It holds old and new values of unit, group,
 * schedule code, position, note, times, hours and employee number, plus the user name and several
 * flags. The class also serves as its own equality comparer over most of these values, so
 * hash-based collections treat rows with the same values as one. Equals and GetHashCode must be
 * changed together whenever a field is added.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using PelsaVik.Core.CommonTypes.Base;
using PelsaVik.Core.CommonTypes.UserSecurityPreferences;

namespace PelsaVik.Core.CommonTypes.Schedules
{
    [Serializable, DataContract, KnownType(typeof(PolyObject))]
    public class SchAudit : PolyObject, IEqualityComparer<SchAudit>
    {
        /// <summary>
        /// String properties start as empty rather than null because Equals calls Equals on x's
        /// strings; a null one on x throws NullReferenceException.
        /// </summary>
        [DataMember] public string UserName { get; set; } = string.Empty;
        [DataMember] public byte Flag { get; set; }
        [DataMember] public string UnitCodeNew { get; set; } = string.Empty;
        [DataMember] public string UnitCodeOld { get; set; } = string.Empty;
        [DataMember] public string GroupCodeNew { get; set; } = string.Empty;
        [DataMember] public string GroupCodeOld { get; set; } = string.Empty;
        [DataMember] public DateTime DateEdit { get; set; } = DateTime.MinValue;
        [DataMember] public DateTime SchDate { get; set; } = DateTime.MinValue;
        [DataMember] public string SCodeNew { get; set; } = string.Empty;
        [DataMember] public string SCodeOld { get; set; } = string.Empty;
        [DataMember] public string PositionCodeNew { get; set; } = string.Empty;
        [DataMember] public string PositionCodeOld { get; set; } = string.Empty;
        [DataMember] public string NoteCode { get; set; } = string.Empty;
        [DataMember] public string NoteDescriptor { get; set; } = string.Empty;
        [DataMember] public string NoteCodeOld { get; set; } = string.Empty;
        [DataMember] public string NoteDescriptorOld { get; set; } = string.Empty;
        [DataMember] public string OldStartTime { get; set; } = string.Empty;
        [DataMember] public string NewStartTime { get; set; } = string.Empty;
        [DataMember] public string OldEndTime { get; set; } = string.Empty;
        [DataMember] public string NewEndTime { get; set; } = string.Empty;
        [DataMember] public decimal OldHours { get; set; }
        [DataMember] public decimal NewHours { get; set; }
        [DataMember] public bool IsPostCutOff { get; set; }
        [DataMember] public string EmployeeID { get; set; } = string.Empty;
        [DataMember] public string Station { get; set; } = string.Empty;
        [DataMember] public bool IsFlAdd { get; set; }
        [DataMember] public bool IsFlDel { get; set; }
        [DataMember] public bool IsFlptExp { get; set; }
        [DataMember] public bool IsFlptClr { get; set; }
        [DataMember] public int StaffID { get; set; }
        [DataMember] public string OldEmNum { get; set; } = string.Empty;
        [DataMember] public string NewEmNum { get; set; } = string.Empty;
        [DataMember] public bool IsBOSS { get; set; }

        /// <summary>
        /// Not a data member, so data-contract serialization leaves it out, yet Equals and
        /// GetHashCode both include it.
        /// </summary>
        public int? RecodeRuleID { get; set; }

        #region IEqualityComparer

        /// <summary>
        /// Explicit implementation, so it is only reached through an
        /// IEqualityComparer&lt;SchAudit&gt; reference, such as when a HashSet or Distinct is given
        /// a SchAudit as comparer.
        /// </summary>
        bool IEqualityComparer<SchAudit>.Equals(SchAudit? x, SchAudit? y)
        {
            if (ReferenceEquals(x, y))
            {
                return true;
            }
            if (x is null || y is null)
            {
                return false;
            }
            // DateEdit, Station and the PolyObject members are not compared, so two rows that
            // differ only in edit time or station are equal. String comparisons are ordinal and
            // case-sensitive.
            return x.EmployeeID.Equals(y.EmployeeID)
                   && x.Flag.Equals(y.Flag)
                   && x.GroupCodeNew.Equals(y.GroupCodeNew)
                   && x.GroupCodeOld.Equals(y.GroupCodeOld)
                   && x.IsFlAdd.Equals(y.IsFlAdd)
                   && x.IsFlDel.Equals(y.IsFlDel)
                   && x.IsFlptClr.Equals(y.IsFlptClr)
                   && x.IsFlptExp.Equals(y.IsFlptExp)
                   && x.IsPostCutOff.Equals(y.IsPostCutOff)
                   && x.NewEndTime.Equals(y.NewEndTime)
                   && x.NewHours.Equals(y.NewHours)
                   && x.NewStartTime.Equals(y.NewStartTime)
                   && x.NoteCode.Equals(y.NoteCode)
                   && x.NoteDescriptor.Equals(y.NoteDescriptor)
                   && x.NoteCodeOld.Equals(y.NoteCodeOld)
                   && x.NoteDescriptorOld.Equals(y.NoteDescriptorOld)
                   && x.OldEndTime.Equals(y.OldEndTime)
                   && x.OldHours.Equals(y.OldHours)
                   && x.OldStartTime.Equals(y.OldStartTime)
                   && x.PositionCodeNew.Equals(y.PositionCodeNew)
                   && x.PositionCodeOld.Equals(y.PositionCodeOld)
                   && x.SchDate.Equals(y.SchDate)
                   && x.SCodeNew.Equals(y.SCodeNew)
                   && x.SCodeOld.Equals(y.SCodeOld)
                   && x.StaffID.Equals(y.StaffID)
                   && x.UnitCodeNew.Equals(y.UnitCodeNew)
                   && x.UnitCodeOld.Equals(y.UnitCodeOld)
                   && x.UserName.Equals(y.UserName)
                   && x.RecodeRuleID == y.RecodeRuleID
                   && x.OldEmNum.Equals(y.OldEmNum)
                   && x.NewEmNum.Equals(y.NewEmNum)
                   && x.IsBOSS.Equals(y.IsBOSS);
        }

        int IEqualityComparer<SchAudit>.GetHashCode(SchAudit obj)
        {
            return GetHashCode();
        }

        /// <summary>
        /// Joins the string forms of the fields with "." and hashes the result. A null RecodeRuleID
        /// becomes an empty segment. SchDate and the decimals are formatted in the current culture.
        /// String hash codes need not match between processes, so the value is only for in-memory
        /// collections.
        /// </summary>
        public override int GetHashCode()
        {
            return string.Join("."
                    , EmployeeID
                    , Flag.ToString()
                    , GroupCodeNew
                    , GroupCodeOld
                    , IsFlAdd.ToString()
                    , IsFlDel.ToString()
                    , IsFlptClr.ToString()
                    , IsFlptExp.ToString()
                    , IsPostCutOff.ToString()
                    , NewEndTime
                    , NewHours.ToString()
                    , NewStartTime
                    , NoteCode
                    , NoteDescriptor
                    , NoteCodeOld
                    , NoteDescriptorOld
                    , OldEndTime
                    , OldHours.ToString()
                    , OldStartTime
                    , PositionCodeNew
                    , PositionCodeOld
                    , SchDate.ToString()
                    , SCodeNew
                    , SCodeOld
                    , StaffID.ToString()
                    , UnitCodeNew
                    , UnitCodeOld
                    , UserName
                    , NewEmNum
                    , IsBOSS.ToString()
                    , RecodeRuleID?.ToString())
                .GetHashCode();
        }

        #endregion
    }
}
