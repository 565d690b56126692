/*
 * Groups a list of differential setups under an SCodeID and a period pay group ID. Each
 * DifferentialSetup receives a differential type, a decimal value and a day type when it is
 * constructed, and exposes them read-only to outside code. Differentials is null after
 * construction and stays null until a list is assigned.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using PelsaVik.Core.CommonTypes.Base;

namespace PelsaVik.Core.CommonTypes.CodeSetup {
    [Serializable]
    [DataContract]
    [KnownType(typeof(PolyObject))]
    public class PayDifferential : PolyObject {
        [DataMember]
        public int SCodeID { get; set; }
        [DataMember]
        public int PeriodPayGroupID { get; set; }

        [DataMember]
        public List<DifferentialSetup> Differentials { get; set; }

        public PayDifferential() {
            this.Initialize();
        }

        private void Initialize() {
            this.SCodeID = 0;
            this.PeriodPayGroupID = 0;
            this.Differentials = null;
        }

        /// <summary>
        /// Immutable once it is built. The DataMember properties have private setters, so a
        /// DataContract round trip can write the backing fields.
        /// </summary>
        [Serializable]
        [DataContract]
        public sealed class DifferentialSetup {
            private DifferentialType _differentialType;
            private decimal _diffValue;
            private DayTypeEnum _dayType;

            [DataMember]
            public DifferentialType DifferentialType {
                get {
                    return _differentialType;
                }
                private set {
                    _differentialType = value;
                }
            }

            [DataMember]
            public decimal DifferentialValue {
                get {
                    return _diffValue;
                }
                private set {
                    _diffValue = value;
                }
            }

            [DataMember]
            public DayTypeEnum DayType {
                get {
                    return _dayType;
                }
                private set {
                    _dayType = value;
                }
            }

            /// <summary>
            /// The only public way to give a setup its values. Because there is no parameterless
            /// constructor, every instance built in code gets all three values at once.
            /// </summary>
            public DifferentialSetup(DifferentialType differentialType, decimal diffValue, DayTypeEnum dayType) {
                _differentialType = differentialType;
                _diffValue = diffValue;
                _dayType = dayType;
            }
        }

        /// <summary>
        /// NotSet is 0, so a field that was never assigned reads as NotSet.
        /// </summary>
        [Serializable]
        public enum DifferentialType {
            NotSet = 0,            
            Percentage = 1,
            LumpSum = 2,
            HourlyRate = 3,            
            MinimumHours = 4,
            PoolDifferential = 5
        }
        /// <summary>
        /// No values are given, so Sunday is 0 through Saturday 6, the same numbers as
        /// System.DayOfWeek. Casting DayOfWeek.Wednesday (3) gives DayTypeEnum.Wednesday, and
        /// Holiday is 7, which has no DayOfWeek match.
        /// </summary>
        [Serializable]
        public enum DayTypeEnum {
            Sunday,
            Monday,
            Tuesday,
            Wednesday,
            Thursday,
            Friday,
            Saturday,
            Holiday
        }
    }
}
