/*
 * Records one log entry: a timestamp, several related PIE objects and a list of messages, all as
 * plain data members. Unlike Event and FilePath, its setters raise no change notifications and
 * store each value as given.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using PelsaVik.Core.CommonTypes.Common;
using PelsaVik.Core.CommonTypes.PIE;

namespace PelsaVik.Core.CommonTypes.BusinessLayer.PIE
{
    [Serializable] [DataContract]
    public class LogModule : PIEObjectBase
    {
        #region Private Variables
        private DateTime _datetime;
        /// <summary>
        /// The related objects are typed as PIEObjectBase, so any derived object can be stored;
        /// callers must cast to reach its own members.
        /// </summary>
        private PIEObjectBase _event;
        private PIEObjectBase _moduleEvent;
        private PIEObjectBase _proactDataBase;
        private PIEObjectBase _hostFile;
        private PIEObjectBase _account;
        /// <summary>
        /// Starts null, not empty, so readers must check for null before iterating.
        /// </summary>
        private List<MessageLog> _messagesLog = null;
        #endregion

        #region Properties
        [DataMember]
        public DateTime DateTime
        {
            get { return _datetime; }
            set { _datetime = value; }
        }
        [DataMember]
        public PIEObjectBase Event
        {
            get { return _event; }
            set { _event = value; }
        }
        [DataMember]
        public PIEObjectBase ModuleEvent
        {
            get { return _moduleEvent; }
            set { _moduleEvent = value; }
        }
        [DataMember]
        public PIEObjectBase ProactDataBase
        {
            get { return _proactDataBase; }
            set { _proactDataBase = value; }
        }
        [DataMember]
        public PIEObjectBase HostFile
        {
            get { return _hostFile; }
            set { _hostFile = value; }
        }
        [DataMember]
        public PIEObjectBase Account
        {
            get { return _account; }
            set { _account = value; }
        }
        [DataMember]
        public List<MessageLog> MessageLog
        {
            get { return _messagesLog; }
            // Stores the caller's list itself, so later changes to that list show through this
            // property.
            set { _messagesLog = value; }
        }

        #endregion

    }
}
