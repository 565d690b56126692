/*
 * Shared state for KPI portal configurations: the report period as fixed dates or offsets from
 * today, unit selection and filtering, how units are looked up, trend, security, and the users who
 * ran, own or saved it. Derived types pass their portal type to the protected constructor. Unit
 * IDs worked out at run time are set through SetUnitIDs, and extra units through AddMoreUnits;
 * neither is a data member.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using PelsaVik.Core.CommonTypes.Base;
using PelsaVik.Core.CommonTypes.Common;
using PelsaVik.Core.CommonTypes.Extentions;

namespace PelsaVik.Reports.KPIPortal
{
    [Serializable]
    [DataContract]
    public abstract class KPIPortalBase : PolyObject
    {
        public const char cDelimeter = ';';

        [DataMember]
        public bool IsAutoSelectUnits { get; set; } = true;

        /// <summary>
        /// Captured once when the object is created, not when it is read.
        /// </summary>
        public DateTime CacheTime { get; } = DateTime.Now;

        [DataMember]
        public FilterSelect FilterSelect { get; set; } = FilterSelect.All;

        [DataMember]
        public FilterType FilterType { get; set; } = FilterType.Units;
        private List<int> _unitIDs;
        private List<int> _unitsMoreAdded = new List<int>();

        protected KPIPortalBase()
        {
            _sessionSelType = FindByUnitType.NotSet;
            _defaultSelType = FindByUnitType.UnitCode;
        }

        public virtual DateRange Period
        {
            get
            {
                // StartMinus counts months back from today and EndMinus counts days back. With
                // StartMinus 2, EndMinus 1 and no fixed dates, the range runs from two months ago
                // to yesterday; with nothing set, both ends are today.
                DateTime? sDate = StartDate ?? DateTime.Today.AddMonths(-StartMinus ?? 0);
                DateTime? eDate = EndDate ?? DateTime.Today.AddDays(-(EndMinus ?? 0));
                
                // An inverted range collapses to the start date, so the period never runs
                // backwards.
                if (sDate > eDate)
                {
                    eDate = sDate;
                }

                return new DateRange(sDate, eDate);
            }
            // Assignments are ignored here; the range comes only from the date and offset fields.
            set { }
        }
        
        [DataMember]
        public DateTime BeginDate { get; set; }
        [DataMember]
        public DateTime? EndDate { get; set; }
        [DataMember]
        public DateTime? StartDate { get; set; }
        [DataMember]
        public int? EndMinus { get; set; }
        [DataMember]
        public int? StartMinus { get; set; }

        [DataMember]
        public KPIPortalType PortalType { get; private set; }

        [DataMember]
        public virtual TrendValue Trend { get; set; }

        [DataMember]
        public bool AdditionalSecurity { get; set; }

        public int? RightsStringID { get; set; }

        [DataMember]
        public bool IsExcludeUnitsWithoutRosters { get; set; }

        public DateTime? SaveDate { get; set; }
        private FindByUnitType _sessionSelType = FindByUnitType.NotSet;
        public FindByUnitType SessionSelType { get
        {
            // A NotSet session type falls back to the default type, or to unit code, and that
            // choice is then kept.
            if (_sessionSelType == FindByUnitType.NotSet)
            {
                if (_defaultSelType != FindByUnitType.NotSet)
                {
                    _sessionSelType = _defaultSelType;
                }
                else
                {
                    _sessionSelType = FindByUnitType.UnitCode;
                }
            }

            return _sessionSelType;
        }
        set { _sessionSelType = value; }
        }

        private FindByUnitType _defaultSelType = FindByUnitType.UnitCode;
        
        [DataMember]
        public FindByUnitType DefaultSelType
        {
            get
            {
                if (_defaultSelType != FindByUnitType.NotSet)
                {
                    return _defaultSelType;
                }

                return FindByUnitType.UnitCode;
            }
            set
            {
                // NotSet is replaced by unit code, so the stored default is normally a real lookup
                // type.
                if (value != FindByUnitType.NotSet)
                {
                    _defaultSelType = value;
                }
                else
                {
                    _defaultSelType = FindByUnitType.UnitCode;
                }
            }
        }

        [DataMember]
        public List<int> SelectedUnitIDs { get; set; }
        [DataMember]
        public List<int> FilterList { get; set; }

        public List<int> UnitIDs => _unitIDs;
        public List<int> UnitsMoreAdded => _unitsMoreAdded;

        [DataMember]
        public int? RunUserID { get; set; }
        [DataMember]
        public int? OwnerUserID { get; set; }
        [DataMember]
        public int? SaverUserID { get; set; }

        /// <summary>
        /// This constructor does not chain to the parameterless one; the field initialisers give
        /// the same selection-type defaults, and Trend starts as NotSet.
        /// </summary>
        protected KPIPortalBase(KPIPortalType ptype)
        {
            PortalType = ptype;
            Trend = Reports.KPIPortal.TrendValue.NotSet;
        }
        
        public void SetUnitIDs(List<int> list)
        {
            // Keeps the caller's list reference, not a copy.
            _unitIDs = list;
        }
        public void AddMoreUnits(List<int> unitsMoreAdded)
        {
            if (!unitsMoreAdded.IsNullOrEmpty())
            {
                // An empty list is replaced as well, which also covers null.
                if (_unitsMoreAdded.IsNullOrEmpty())
                {
                    _unitsMoreAdded = new List<int>();
                }

                _unitsMoreAdded.AddRange(unitsMoreAdded);
                // Distinct keeps first occurrences, so adding {7, 9} to {4, 7} gives {4, 7, 9}. A
                // new list is assigned each time, so a list obtained earlier from UnitsMoreAdded
                // goes stale.
                _unitsMoreAdded = _unitsMoreAdded.Distinct().ToList();
            }
        }
    }
}
