/*
 * Serializable position record with a pay group, hierarchy and hourly rate, set to defaults on
 * construction. Comparison returns the ID difference, Equals matches on ID alone, and the hash is
 * the hash of ID.
 */
using PelsaVik.Core.CommonTypes.Base;
using System.Collections.Generic;
using System;
using System.Runtime.Serialization;
using PelsaVik.Core.CommonTypes.Interfaces;
using System.ComponentModel;

namespace PelsaVik.Core.CommonTypes.CodeSetup
{
    [Serializable]
    [DataContract]
    [KnownType(typeof(PolyObject))]
    public class Position : PolyOrderedObject, IComparer<Position>, IAllowSortByProperty<Position>, IEqualityComparer<Position>
    {
        
        public Position()
        {
            Initialize();
        }

        [DataMember]
        public int PayGroupID { get; set; }

        [DataMember]
        public int Hierarchy { get; set; }
        [DataMember]
        public decimal HourlyRate { get; set; }

        #region Helper methods

        private void Initialize()
        {
            // ID starts at -1 instead of the int default 0, while the other values start at zero.
            ID = -1;
            PayGroupID = 0;
            Hierarchy = 0;
            HourlyRate = decimal.Zero;
        }
        #endregion

        public int Compare(Position x, Position y)
        {
            if (x == null)
            {
                throw new ArgumentNullException("x");
            }
            if (y == null)
            {
                throw new ArgumentNullException("y");
            }
            // The sign of the ID difference gives the order; for example, IDs 10 and 4 give 6, so
            // 4 sorts first.
            return x.ID - y.ID;
        }

        public IComparer<Position> GetComparer(string propertyName, ListSortDirection direction)
        {
            return new PropertyComparer<Position>(propertyName, direction);
        }

        public bool Equals(Position x, Position y)
        {
            // Any null argument yields false, two nulls included; otherwise only ID decides, so
            // positions with equal IDs but different rates are equal.
            if (x == null || y == null) return false;

            if (x.ID != y.ID) return false;

            return true;
        }

        /// <summary>
        /// The hash comes from ID, as Equals looks only at ID. It throws on null.
        /// </summary>
        public int GetHashCode(Position obj)
        {
            if (obj == null)
                throw new ArgumentNullException("obj");

            return obj.ID.GetHashCode();
        }
    }

}
