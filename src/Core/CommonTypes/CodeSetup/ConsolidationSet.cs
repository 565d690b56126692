/*
 * Serializable data contract for a consolidation set that links a position and a position set to a
 * list of sub-sets, each sub-set carrying a colour value and its own positions. The set and its
 * sub-sets both order by ID through their IComparer implementations. Both also return a
 * PropertyComparer for sorting by a named property. Set equality needs Code and ID to match, and
 * the overriding GetHashCode mixes those same two values.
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
    public class ConsolidationSet : PolyObject, IComparer<ConsolidationSet>, IAllowSortByProperty<ConsolidationSet>,IEquatable<ConsolidationSet>, IEqualityComparer<ConsolidationSet>
    {
        /// <summary>
        /// Nested sub-set type whose comparer members are implemented explicitly, so callers must
        /// reach them through an IComparer or IAllowSortByProperty reference.
        /// </summary>
        [Serializable]
        [DataContract]
        [KnownType(typeof(PolyObject))]
        public class ConsolidationSubSet : PolyOrderedObject, IComparer<ConsolidationSubSet>, IAllowSortByProperty<ConsolidationSubSet>
        {
            [DataMember]
            public int ConsolidationSetID { get; set; }

            [DataMember]
            public int Color { get; set; }

            [DataMember]
            public List<Position> Positions { get; set; }

            IComparer<ConsolidationSubSet> IAllowSortByProperty<ConsolidationSubSet>.GetComparer(string propertyName, ListSortDirection direction)
            {
                return new PropertyComparer<ConsolidationSubSet>(propertyName, direction);
            }

            int IComparer<ConsolidationSubSet>.Compare(ConsolidationSubSet x, ConsolidationSubSet y)
            {
                if (x == null)
                {
                    throw new ArgumentNullException("x");
                }
                if (y == null)
                {
                    throw new ArgumentNullException("y");
                }
                // Returns the ID difference, so its sign gives the order: IDs 3 and 7 give -4,
                // which puts 3 first, and equal IDs give 0.
                return x.ID - y.ID;
            }
        }

        [DataMember]
        public int PositionID { get; set; }

        [DataMember]
        public int PositionSetID { get; set; }

        [DataMember]
        public List<ConsolidationSubSet> SubSets { get; set; }

        /// <summary>
        /// Orders sets by ID, as the sub-set comparer does; a null on either side throws
        /// ArgumentNullException instead of sorting nulls to one end.
        /// </summary>
        int IComparer<ConsolidationSet>.Compare(ConsolidationSet x, ConsolidationSet y)
        {
            if (x == null)
            {
                throw new ArgumentNullException("x");
            }
            if (y == null)
            {
                throw new ArgumentNullException("y");
            }
            return x.ID - y.ID;
        }

        IComparer<ConsolidationSet> IAllowSortByProperty<ConsolidationSet>.GetComparer(string propertyName, ListSortDirection direction)
        {
            return new PropertyComparer<ConsolidationSet>(propertyName, direction);
        }

        bool IEqualityComparer<ConsolidationSet>.Equals(ConsolidationSet x, ConsolidationSet y)
        {
            // Resolves to the static object.Equals(object, object): two nulls are equal, one null
            // is not, and otherwise the Equals override below runs.
            return Equals(x, y);
        }

        public override bool Equals(object obj)
        {
            // An argument that is not a ConsolidationSet becomes null through the as cast, so the
            // result is false.
            return Equals(obj as ConsolidationSet);
        }

        public bool Equals(ConsolidationSet other)
        {
            // Both values must match, so two sets with ID 5 and codes "A" and "B" are unequal.
            return other != null && Code == other.Code && ID == other.ID;
        }

        /// <summary>
        /// Mixes Code and ID, the fields that Equals compares.
        /// </summary>
        public override int GetHashCode()
        {
            // A null Code contributes 0, so the hash then equals ID alone.
            int hashCode = Code == null ? 0 : Code.GetHashCode();
            return (hashCode ^ ID);
        }

        /// <summary>
        /// Public IEqualityComparer member that hashes the lowercased ToString text of its
        /// argument, so texts differing only in letter case hash alike; null gives 0.
        /// </summary>
        public int GetHashCode(ConsolidationSet obj)
        {
            if (obj == null)
                return 0;

            return obj.ToString().ToLower().GetHashCode();
        }
    }

}
