/*
 * Holds one event's ID, description, chosen procedure and backup flag as a data-contract object
 * that raises change notifications through its PIEObjectBase base, and offers a static list of the
 * modules an event may use. Most setters compare with the current value and notify only on a real
 * change, but isEdit notifies on every set. The procedure property keeps its own EventProcedure
 * instance and copies later keys into it rather than storing the caller's object.
 */
using PelsaVik.Core.CommonTypes.Common;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using PelsaVik.Core.CommonTypes.PIE;

namespace PelsaVik.Core.CommonTypes.BusinessLayer.PIE
{
    [Serializable] [DataContract]
    public class Event:PIEObjectBase
    {
        #region Private Variables
        private string _eventId = string.Empty;
        private string _eventDescription = string.Empty;
        private EventProcedure _eventProcedure;
        private bool _date2Backup;
        /// <summary>
        /// Backs isEdit; it is not marked DataMember, so data-contract serialization does not carry
        /// it.
        /// </summary>
        private bool isEditEvent;
        #endregion

        public Event()
        {
         
            // Attaches a handler with an empty body, so PropertyChanged has a subscriber from
            // construction on.
            this.PropertyChanged +=
                  (sender, e) =>
                  {
                  };
        }
        #region Properties
        [DataMember]
        public string EventId
        {
            get { return _eventId; }
            set
            {
                if (_eventId != value) { _eventId = value; NotifyPropertyChanged("EventId"); }
            }
        }

        [DataMember]
        public string EventDescription
        {
            get { return _eventDescription; }
            set
            {
                if (_eventDescription != value) { _eventDescription = value; NotifyPropertyChanged("EventDescription"); }
            }
        }


        public bool isEdit
        {
            get
            { return isEditEvent; }
            // Unlike the other setters, this one does not compare first, so assigning the same
            // value still raises a notification.
            set { this.isEditEvent = value; NotifyPropertyChanged("isEdit"); }

        }

        [DataMember]
        public EventProcedure EventProcedure
        {
            get { return _eventProcedure; }
            set
            {
                // A null assignment is ignored, so once a procedure is set it cannot be cleared
                // through this property.
                if (value != null)
                {
                    if (_eventProcedure == null)
                    {
                        // The first procedure is copied, so later edits to the caller's object do
                        // not reach this event.
                        _eventProcedure = new EventProcedure(value);
                        NotifyPropertyChanged("EventProcedure");
                    }
                    else
                    {
                        if (_eventProcedure.ProcedureKey != value.ProcedureKey)
                        {
                            // Later assignments only copy the key into the kept instance; a key
                            // equal to the current one raises no notification.
                            _eventProcedure.ProcedureKey = value.ProcedureKey;
                            NotifyPropertyChanged("EventProcedure");
                        }
                    }
                }
            }
        }
        [DataMember]
        public bool Date2Backup
        {
            get { return _date2Backup; }
            set { if (_date2Backup != value) { _date2Backup = value; NotifyPropertyChanged("Date2Backup"); } }
        }
     
        #endregion



        public static List<PIEModule> GetAllowedModules()
        {
            // A new list is built on each call, so a caller may change it without affecting other
            // callers; it holds eleven HRLink module types.
            return new List<PIEModule> { new PIEModule(ModuleType.HRLink_DemographicComparison),
                                     new PIEModule(ModuleType.HRLink_DemographicUpdate),
                                     new PIEModule(ModuleType.HRLink_HistoryComparison),
                                     new PIEModule(ModuleType.HRLink_HistoryUpdate),
                                     new PIEModule(ModuleType.HRLink_LeaveComparison),
                                     new PIEModule(ModuleType.HRLink_LeaveUpdate),
                                     new PIEModule(ModuleType.HRLink_Screen4Update),
                                   new PIEModule(ModuleType.HRLink_Screen5Update),
                                   new PIEModule(ModuleType.HRLink_AccrualsUpdate),
                                   new PIEModule(ModuleType.HRLink_Screen3Update),
                                   new PIEModule(ModuleType.HRLink_RateUpdate)
                                       };
        }
    }
}
