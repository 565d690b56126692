/*
 * PolyObject that can be ordered two ways: by Code through its own Compare, or by any named
 * property through the comparer GetComparer builds.
 */
namespace PelsaVik.Core.CommonTypes.PhotoBoard {
  using PelsaVik.Core.CommonTypes.Interfaces;
  using Base;
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Runtime.Serialization;

  [Serializable]
  [DataContract]
  [KnownType(typeof(PolyObject))]
  public class EmulatePoly : PolyObject, IComparer<EmulatePoly>, IAllowSortByProperty<EmulatePoly> {
    public EmulatePoly() { }

    /// <summary>
    /// Both arguments must be non-null; the result is whatever Code's CompareTo gives, and this
    /// instance's own fields play no part.
    /// </summary>
    public int Compare(EmulatePoly x, EmulatePoly y) {
      if(x == null) {
        throw new ArgumentNullException("x");
      }

      if(y == null) {
        throw new ArgumentNullException("y");
      }

      return x.Code.CompareTo(y.Code);

    }

    public IComparer<EmulatePoly> GetComparer(string propertyName, ListSortDirection direction) {
      return new PropertyComparer<EmulatePoly>(propertyName, direction);
    }
  }
}
