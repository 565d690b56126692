/*
 * Holds one database context's display settings (name, color index, Active Directory flag and
 * description) as a serializable data contract, and provides two fixed tables of color values.
 * Both tables have 24 entries, matching cMaxColorIndex, and cDefaultColor 16 indexes inside them.
 */
using PelsaVik.Core.CommonTypes.Extentions;
using System;
using System.Runtime.Serialization;

namespace PelsaVik.Core.CommonTypes.DatabaseContextConfig {
	[Serializable]
  [DataContract]
  public class ContextProperty {
		
		public ContextProperty(string newName, int color) {
      Name = newName;
      ContextColor = color;
      IsADAuthentication = false;
			DatabaseDescription =string.Empty;
    }

    #region Publics
    public const int cDefaultColor = 16;
    public const int cMaxColorIndex = 24;
    #endregion
 
    public static int[] GetLoginColors() {
      // Returns a copy, so a caller can change the array without altering the shared static table;
      // the pale variant does the same with its own table.
      return (int[])_colors.Clone();
    }

    public static int[] GetLoginPaleColors() {
      return (int[])_paleColors.Clone();
    }

    #region Properties
    [DataMember]
    public string Name { get; set; }
    [DataMember]
    public int ContextColor { get; set;}
    [DataMember]
    public bool IsADAuthentication { get; set; }
		[DataMember]
		public string DatabaseDescription { get; set; }
		#endregion

		#region Private Constans 
		private static readonly int[] _colors = new[] {-46762, -19575 , -17853 , -210881 , -3624 , -78 , -107 , -176 , -1048693 , -3289712 , -6225982 , -6750312 ,-10879037 , -4329985, -7733249, -8205569, -10701825, -135436,-141340, -348226, -736001, -21761, -1981697, -3815716};
    private static readonly int[] _paleColors = new [] {-407097, -139297, -401976, -70684, -3841, -41 ,-1823, -726070, -1644856 , -1050934 ,  -1442083 ,  -2032159,  -2294034,  -3343902, -2753850,  -2163462,  -2231297, -4002818, -3740684, -1972225, -3680515, -1843460, -991233 ,-1841944};
    #endregion
  }
}
