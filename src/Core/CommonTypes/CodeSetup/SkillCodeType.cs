/*
 * Serializable skill code type carrying a skill style, ordered by ID through an explicit IComparer
 * and sortable by a named property through PropertyComparer.
 */
namespace PelsaVik.Core.CommonTypes.CodeSetup
{
    using Base;
    using Interfaces;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract]
    [KnownType(typeof(PolyObject))]
    public class SkillCodeType : PolyOrderedObject, IAllowSortByProperty<SkillCodeType>, IComparer<SkillCodeType>
    {
        /// <summary>
        /// Has no Initialize call, so SkillStyle keeps the default value of its type until it is
        /// set.
        /// </summary>
        public SkillCodeType()
        {
        }

        [DataMember]
        public SkillTypeStyle SkillStyle { get; set; }

        int IComparer<SkillCodeType>.Compare(SkillCodeType x, SkillCodeType y)
        {
            if (x == null)
            {
                throw new ArgumentNullException("x");
            }
            if (y == null)
            {
                throw new ArgumentNullException("y");
            }
            // The sign of the ID difference gives the order, for example IDs 2 and 9 give -7, and
            // a null on either side throws.
            return x.ID - y.ID;
        }

        IComparer<SkillCodeType> IAllowSortByProperty<SkillCodeType>.GetComparer(string propertyName, ListSortDirection direction)
        {
            return new PropertyComparer<SkillCodeType>(propertyName, direction);
        }
    }
}
