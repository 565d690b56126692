using System;
using System.Runtime.Serialization;

namespace PelsaVik.Core.CommonTypes.Base
{
    /// <summary>
    /// Abstract pelsavik business object that keeps a user defined display order.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = true)]
    public abstract class PolyOrderedObject : PolyObject
    {
        #region Public properties
        /// <summary>
        /// Position of the object in a user defined ordering.
        /// </summary>
        [DataMember]
        public int Ordering { get; set; }
        #endregion
    }
}
