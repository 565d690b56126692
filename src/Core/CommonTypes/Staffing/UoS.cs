#region Using Directives

using PelsaVik.Core.CommonTypes.Base;
using PelsaVik.Core.CommonTypes.CodeSetup;
using System;
using System.Runtime.Serialization;

#endregion Using Directives

namespace PelsaVik.Core.CommonTypes.Staffing
{
    /// <summary>
    /// represents TmisUoS class
    /// </summary>
    [Serializable]
    [DataContract]
    [KnownType(typeof(PolyObject))]
    public class UoS : PolyObject
    {
        #region Properties

        /// <summary>
        /// Gets or sets the unit GUID.
        /// </summary>
        /// <value>The unit GUID.</value>
        [DataMember]
        public int UnitID { get; set; }

        /// <summary>
        /// Gets or sets the slotnum.
        /// </summary>
        /// <value>The slotnum.</value>
        [DataMember]
        public int Slotnum { get; set; }

        /// <summary>
        /// Gets or sets Rostdate.
        /// </summary>
        /// <value>The Rostdate.</value>
        [DataMember]
        public DateTime Rostdate { get; set; }

        /// <summary>
        /// Gets or sets UoS guid.
        /// </summary>
        /// <value>The UoS guid.</value>
        [DataMember]
        public int UoSID { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is calculate.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance is calculate; otherwise, <c>false</c>.
        /// </value>
        [DataMember]
        public bool IsCalculate { get; set; }

        /// <summary>
        /// Gets or sets the uo s val.
        /// </summary>
        /// <value>The uo s val.</value>
        [DataMember]
        public decimal UoSValue { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is closed.
        /// </summary>
        /// <value><c>true</c> if this instance is closed; otherwise, <c>false</c>.</value>
        [DataMember]
        public bool IsClosed { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is adjust.
        /// </summary>
        /// <value><c>true</c> if this instance is adjust; otherwise, <c>false</c>.</value>
        [DataMember]
        public bool IsAdjust { get; set; }

        #endregion Properties
    }

    /// <summary>
    /// represents TmisUoSex class
    /// </summary>
    [Serializable]
    [DataContract]
    [KnownType(typeof(PolyObject))]
    public class ExtraUoS : UoS
    {
        #region Properties

        /// <summary>
        /// Gets or sets the date from.
        /// </summary>
        /// <value>The date from.</value>
        [DataMember]
        public DateTime DateFrom { get; set; }

        /// <summary>
        /// Gets or sets the date to.
        /// </summary>
        /// <value>The date to.</value>
        [DataMember]
        public DateTime? DateTo { get; set; }

        /// <summary>
        /// Gets or sets the day num.
        /// </summary>
        /// <value>The day num.</value>
        [DataMember]
        public int DayNum { get; set; }

        #endregion Properties
    }

    /// <summary>
    /// represents TmisUoSType class
    /// </summary>
    [Serializable]
    [DataContract]
    [KnownType(typeof(PolyObject))]
    public class UoSType : PolyObject
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="UoSType"/> class.
        /// </summary>
        public UoSType()
        {
        }

        #endregion Constructors

        #region Public Properties

        [DataMember]
        public Placements Placement { get; set; }

        #endregion Public Properties
    }

    /// <summary>
    /// represents TmisUoSUnit class
    /// </summary>
    [Serializable]
    [DataContract]
    [KnownType(typeof(PolyObject))]
    public class UoSUnit : PolyObject
    {
        #region Properties

        /// <summary>
        /// Gets or sets the unit guid.
        /// </summary>
        /// <value>The unit guid.</value>
        [DataMember]
        public int UnitID { get; set; }

        /// <summary>
        /// Gets or sets the slotnum.
        /// </summary>
        /// <value>The slotnum.</value>
        [DataMember]
        public int Slotnum { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is calculate.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance is calculate; otherwise, <c>false</c>.
        /// </value>
        [DataMember]
        public bool IsCalculate { get; set; }

        /// <summary>
        /// Gets or sets the UoS type identifier.
        /// </summary>
        /// <value>The UoS type identifier.</value>
        [DataMember]
        public int UoSTypeID { get; set; }

        #endregion Properties
    }
}
