/*
 * Holds where one import or export file lives: a data-set pair, directory, file name, file type,
 * archive directory and an integer event ID, all serialized as data members. Each string setter
 * and the data-set setter notify through the PIEObjectBase base only when the value changes, while
 * EventId is stored without a check or notification.
 */
using PelsaVik.Core.CommonTypes.Common;
using PelsaVik.Core.CommonTypes.Interfaces;
using PelsaVik.Core.CommonTypes.PIE;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PelsaVik.Core.CommonTypes.BusinessLayer.PIE
{
    [Serializable] [DataContract]
    public class FilePath :PIEObjectBase
    {
        #region Private Variables
        /// <summary>
        /// Defaults to a pair with key 0 and a null value until assigned.
        /// </summary>
        private KeyValuePair<int, string> _dataSet;
        private string _importExportFileDirectory = string.Empty;
        private string _importExportFileName = string.Empty;
        private int _eventId;
        private string _fileType = string.Empty;
        private string _archiveDirectory = string.Empty;
        #endregion

        public FilePath()
        {
           
            // An empty handler is attached here as well, so PropertyChanged is never without a
            // subscriber after construction.
            this.PropertyChanged +=
                  (sender, e) =>
                  {
                  };
        }

        #region Properties
        [DataMember]
        public KeyValuePair<int, string> DataSet
        {
            get { return _dataSet; }
            set
            {
                // KeyValuePair is a struct, so Equals compares key and value; assigning a pair
                // with the same contents raises no notification.
                if (!_dataSet.Equals(value))
                {
                    _dataSet = value;
                    NotifyPropertyChanged("DataSet");
                }
            }
        }

        [DataMember]
        public string ImportExportFileDirectory
        {
            get { return _importExportFileDirectory; }
            set { if (_importExportFileDirectory != value) { _importExportFileDirectory = value; NotifyPropertyChanged("ImportExportFileDirectory"); } }
        }
        [DataMember]
        public string ImportExportFileName
        {
            get { return _importExportFileName; }
            set { if (_importExportFileName != value) { _importExportFileName = value; NotifyPropertyChanged("ImportExportFileName"); } }
        }
        [DataMember]
        public string FileType
        {
            get { return _fileType; }
            set { if (_fileType != value) { _fileType = value; NotifyPropertyChanged("FileType"); } }
        }
        [DataMember]
        public string ArchiveDirectory
        {
            get { return _archiveDirectory; }
            set { if (_archiveDirectory != value) { _archiveDirectory = value; NotifyPropertyChanged("ArchiveDirectory"); } }
        }
        [DataMember]
        public int EventId
        {
            get { return _eventId; }
            // No change check or notification here, so listeners on PropertyChanged are not told
            // when EventId changes.
            set { this._eventId = value; }
        }
        #endregion
    }
}
