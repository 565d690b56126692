/*
 * Carries a list of accrual code IDs as a data-contract object and gives two ways to compare
 * instances: a comparer built from a property name and sort direction for IAllowSortByProperty,
 * and a nested equality comparer that treats instances with the same ID as equal.
 */
using PelsaVik.Core.CommonTypes.Base;
using PelsaVik.Core.CommonTypes.Interfaces;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace PelsaVik.Core.CommonTypes.CodeSetup
{
    [Serializable]
    [DataContract]
    [KnownType(typeof(PolyObject))]
    public class NPCodeType : PolyObject, IAllowSortByProperty<NPCodeType>
    {
        [DataMember]
        public List<int> AccrualCodeIDs { get; set; }

        IComparer<NPCodeType> IAllowSortByProperty<NPCodeType>.GetComparer(string propertyName, ListSortDirection direction)
        {
            return new PropertyComparer<NPCodeType>(propertyName, direction);
        }

        public class NPTypeIDCompare : IEqualityComparer<NPCodeType>
        {
            bool IEqualityComparer<NPCodeType>.Equals(NPCodeType x, NPCodeType y)
            {
                // Any null argument, even when both are null, gives unequal.
                if (x == null || y == null)
                    return false;

                return x.ID == y.ID;
            }

            int IEqualityComparer<NPCodeType>.GetHashCode(NPCodeType obj)
            {
                return ReferenceEquals(obj, null) ? 0 : obj.ID;
            }
        }
    }
}
