#region Using Directives

using PelsaVik.Core.CommonTypes.Base;
using PelsaVik.Core.CommonTypes.CodeSetup;
using System;
using System.Runtime.Serialization;

#endregion Using Directives

namespace PelsaVik.Core.CommonTypes.Staffs
{
    /// <summary>represents multi history information type</summary>
    [DataContract]
    [KnownType(typeof(PolyObject))]
    [Serializable]
    public class StaffMultipleHistory : PolyObject
    {
        #region Constructors

        /// <summary>
        /// The constructor leaves EmNumber empty, not null, so ToString and ToOrderingInt work on a
        /// fresh instance.
        /// </summary>
        public StaffMultipleHistory()
        {
            Initialize();
        }

        #endregion

        /// <summary>
        /// The employment number given to the primary employment when no other is chosen.
        /// </summary>
        public const string cDefaultPrimaryEmploymentNumber = "1";

        #region Properties

        /// <summary>
        /// Gets or sets the GUID.
        /// </summary>
        /// <value>The GUID.</value>
        [DataMember]
        public int StaffID { get; set; }

        /// <summary>
        /// Gets or sets the em number.
        /// </summary>
        /// <value>The em number.</value>
        [DataMember]
        public string EmNumber { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is primary.
        /// </summary>
        /// <value><c>true</c> if this instance is primary; otherwise, <c>false</c>.</value>
        [DataMember]
        public bool IsPrimary { get; set; }

        #endregion

        #region Methods

        #region GeneralData

        /// <summary>initializes this instance.</summary>
        private void Initialize()
        {
            StaffID = 0;
            EmNumber = string.Empty;
            IsPrimary = false;
        }

        #endregion GeneralData

        /// <summary>
        /// Returns a <see cref="System.String"/> that represents this instance.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String"/> that represents this instance.
        /// </returns>
        public override string ToString()
        {
            // The leading space is part of the display text. Primary employments get a " -
            // Primary" suffix.
            return (IsPrimary == true) ? (" " + EmNumber + " - Primary") : (" " + EmNumber);
        }

        /// <summary>
        /// To the ordering int.
        /// </summary>
        /// <returns></returns>
        public int ToOrderingInt()
        {
            // EmNumber must not be null here, or ToCharArray throws.
            char[] emNumberChars = this.EmNumber.ToCharArray();

            // The leading "1" keeps every digit of the parsed number; primary employments are
            // moved below the rest at the end.
            System.Text.StringBuilder orderingDigits = new System.Text.StringBuilder("1", emNumberChars.Length + 1);

            for (int i = 0; i < emNumberChars.Length; i++)
            {
                // Each character adds its decimal character code. "1" adds "49", so primary "1"
                // becomes "049", which is 49. Non-primary "1" becomes "149", which is 149.
                orderingDigits.Append(((int)emNumberChars[i]).ToString());
            }

            // Each character adds two or three digits. From about five characters of EmNumber the
            // string goes past int.MaxValue, and the value is capped there. An empty non-primary
            // EmNumber yields 1; a primary one yields a value at or below 0, before every other.
            int value;
            if (!int.TryParse(orderingDigits.ToString(), out value))
                value = int.MaxValue;
            return (this.IsPrimary == false) ? value : value - int.MaxValue;
        }

        #endregion
    }
}
