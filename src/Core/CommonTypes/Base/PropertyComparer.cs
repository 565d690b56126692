using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;

namespace PelsaVik.Core.CommonTypes.Base
{
    /// <summary>
    /// Compares two pelsavik objects by the value of one public property, named at construction.
    /// </summary>
    /// <typeparam name="T">Type derived from <see cref="PolyObject"/>.</typeparam>
    public class PropertyComparer<T> : IComparer<T>
        where T : PolyObject
    {
        #region Private fields
        private readonly PropertyInfo _property;
        private readonly ListSortDirection _direction;
        #endregion
        #region Constructor
        /// <summary>
        /// Initializes a comparer by <paramref name="propertyName"/> in the given <paramref name="direction"/>.
        /// </summary>
        /// <param name="propertyName">Name of the public property to compare by.</param>
        /// <param name="direction"><see cref="ListSortDirection"/>.</param>
        public PropertyComparer(string propertyName, ListSortDirection direction)
        {
            // The declaration nearest to T wins over one that it hides with 'new'.
            for (Type type = typeof(T); _property == null && type != null; type = type.BaseType)
            {
                _property = type.GetProperty(propertyName, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
            }
            if (_property == null)
            {
                throw new ArgumentException(propertyName, "propertyName");
            }
            _direction = direction;
        }
        #endregion
        #region IComparer Members
        /// <summary>
        /// Compares the property values; nulls come first in ascending order.
        /// </summary>
        public int Compare(T x, T y)
        {
            int result = Comparer.Default.Compare(x == null ? null : _property.GetValue(x, null),
                                                  y == null ? null : _property.GetValue(y, null));

            return _direction == ListSortDirection.Descending ? -result : result;
        }
        #endregion
    }
}
