/*
 * Lets a type hand out a comparer that orders PolyObject-derived items by a named property and a
 * sort direction.
 */
using System.Collections.Generic;
using PelsaVik.Core.CommonTypes.Base;
using System.ComponentModel;

namespace PelsaVik.Core.CommonTypes.Interfaces
{
    public interface IAllowSortByProperty<T> where T : PolyObject
    {
        IComparer<T> GetComparer(string propertyName, ListSortDirection direction);
    }
}
