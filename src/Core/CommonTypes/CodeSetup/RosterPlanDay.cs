/*
 * Represents one day of a roster plan, numbered from 1. Each day is tagged with a fixed DaySource
 * and carries a parent ID and an SCodeID.
 */
using System;
using System.Runtime.Serialization;
using PelsaVik.Core.CommonTypes.Base;
using PelsaVik.Core.CommonTypes.Interfaces;

namespace PelsaVik.Core.CommonTypes.CodeSetup {
    [Serializable]
    [DataContract]
    [KnownType(typeof(PolyObject))]
    public class RosterPlanDay : PolyObject {
        /// <summary>
        /// Readonly and set only by the constructor, so a day's source cannot change afterwards.
        /// Source exposes it without a DataMember attribute.
        /// </summary>
        private readonly DaySource _source;
        private int _dayNum;

        public RosterPlanDay(DaySource daySource) {
            _source = daySource;
            this.Initialize();
        }

        [DataMember]
        public int ParentID { get; set; }

        [DataMember]
        public int DayNum {
            get {
                return this._dayNum;
            }
            // Validates the value before storing it, so a rejected value of 0 or less is not kept.
            set {
                if(value <= 0) {
                    throw new ArgumentException("Value must be greater than 0.", "DayNum");
                }
                this._dayNum = value;
            }
        }

        [DataMember]
        public int SCodeID { get; set; }

        public DaySource Source {
            get {
                return _source;
            }
        }

        private void Initialize() {
            this.ParentID = 0;
            // Writes the backing field directly, so every new day starts at 1, a value the
            // setter's greater-than-zero rule would also accept.
            this._dayNum = 1;
            this.SCodeID = 0;
        }

        [Serializable]
        public enum DaySource {
            FlexiblePattern = 1, 
            RosterPlan = 2, 
            CyclicalPattern = 3
        }
    }
}
