using System;
using System.Drawing;

namespace PelsaVik.Core.CommonTypes.Utils {
    public static class ColorConvert {
        /// <summary>
        /// Convert int to valid System.Drawing.Color
        /// </summary>
        public static Color ConvertToColor(int colorCode) {
            // Reads the low byte as red, the next as green and the third as blue, e.g. 0x0000FF
            // becomes red; values of 2^24 and above are ignored.
            return Color.FromArgb(colorCode % 256, (colorCode / 256) % 256, (colorCode / 65536) % 256);
        }

        // Equation for determine the brightness of a color is based on the rec 601 luma
        public static bool IsLightColor(Color color)
        {
            // This value is inverted, so it is low for bright colours; below 0.5 means light.
            var luma = 1 - (0.299 * color.R + 0.587 * color.G + 0.114 * color.B) / 255;
            return luma < 0.5;
        }
    }    
}
