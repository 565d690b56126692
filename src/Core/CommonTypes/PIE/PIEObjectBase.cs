using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace PelsaVik.Core.CommonTypes.PIE
{
    /// <summary>
    /// Base of the PIE data objects: raises PropertyChanged for their setters.
    /// </summary>
    [Serializable]
    [DataContract]
    public abstract class PIEObjectBase : INotifyPropertyChanged
    {
        #region INotifyPropertyChanged Members
        /// <summary>
        /// Binding event.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Notifying subscribers on property changes
        /// </summary>
        /// <param name="propertyName">Property name</param>
        protected void NotifyPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion
    }
}
