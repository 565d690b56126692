/*
 * Serializable work segment with workpaid text, a start time, hours and a placement, all given
 * fixed defaults at construction.
 */
namespace PelsaVik.Core.CommonTypes.CodeSetup
{
    using Base;
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract]
    [KnownType(typeof(PolyObject))]
    public class Segment : PolyObject
    {
        #region ctor(s)

        public Segment()
        {
            Initialize();
        }

        #endregion

        #region Properties

        [DataMember]
        public string Workpaid { get; set; }

        [DataMember]
        public TimeSpan StartTime { get; set; }

        [DataMember]
        public decimal Hours { get; set; }

        [DataMember]
        public Placements Placement { get; set; }

        #endregion

        #region Helper methods

        private void Initialize()
        {
            Workpaid = string.Empty;
            // TimeSpan.MinValue is a large negative span, so an unset start stays distinct from
            // midnight, which is TimeSpan.Zero.
            StartTime = TimeSpan.MinValue;
            Hours = decimal.Zero;
            // A new segment is placed on Day until a caller sets Placement.
            Placement = Placements.Day;
        }

        #endregion
    }
}
