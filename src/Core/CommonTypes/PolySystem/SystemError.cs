using PelsaVik.Core.CommonTypes.Base;
using PelsaVik.Core.CommonTypes.Extentions;
using System.Runtime.Serialization;
using CA = PelsaVik.Core.CommonTypes.CustomAttributes;
using System;

namespace PelsaVik.Core.CommonTypes.PolySystem
{
    [KnownType(typeof(PolyObject))]
    [DataContract]
    [System.Serializable]
    public class SystemError : PolyObject
    {
        public SystemError() { Initialize(); }

        #region DataMember Region [Always generated do not edit]
        [DataMember]
        public int? UserID { get; set; }
        [DataMember]
        public decimal Number { get; set; }
        [DataMember]
        [CA.Validation(LengthPattern = "^.{1,80}$")]
        public string Message { get; set; }
        [DataMember]
        [CA.Validation(LengthPattern = "^.{1,80}$")]
        public string Module { get; set; }
        [DataMember]
        public decimal Line { get; set; }
        [DataMember]
        public DateTime Date { get; set; }
        [DataMember]
        [CA.Validation(LengthPattern = "^.{1,16}$")]
        public string Version { get; set; }
        [DataMember]
        [CA.Validation(LengthPattern = "^.{1,15}$")]
        public string Application { get; set; }
        #endregion
        /// <summary>
        /// user defined code
        /// </summary>
        private void Initialize()
        {
            UserID = null;
            Number = decimal.Zero;
            Message = string.Empty;
            Module = string.Empty;
            Line = decimal.Zero;
            Date = DateTime.Now;
            Version = string.Empty;
            Application = string.Empty;
        }

        /// <summary>
        /// validate system version, application and message object
        /// </summary>
        /// <param name="message"></param>
        /// <returns></returns>
        public bool IsObjectValid(out string message)
        {
            return base.IsObjectValid(this, out message);
        }
    }
}
