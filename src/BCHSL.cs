/*
 * Converts a Color into hue, saturation and lightness and back. The setter takes the three parts
 * from Color.GetHue, GetSaturation and GetBrightness, and callers may then change Saturation and
 * Level. The getter rebuilds an opaque RGB colour from the current values, so the input's alpha is
 * not kept.
 */
using System;
using System.Drawing;

namespace BattConfig
{
    /// <summary>
    /// A colour held as hue (degrees), saturation and level (0 to 1).
    /// </summary>
    public class BCHSL
    {
        private double hue;
        private double saturation;
        private double level;

        public BCHSL(Color color)
        {
            ColorValue = color;
        }

        public double Saturation
        {
            get
            {
                return saturation;
            }
            set
            {
                saturation = value;
            }
        }

        public double Level
        {
            get
            {
                return level;
            }
            set
            {
                level = value;
            }
        }

        public Color ColorValue
        {
            get
            {
                // Saturation and Level are not clamped. A value that pushes c outside 0..1 gives a
                // channel outside 0..255, which Color.FromArgb rejects with an ArgumentException.
                double q = level < 0.5 ? level * (1 + saturation) : level + saturation - level * saturation;
                double p = 2 * level - q;
                double h = hue / 360;
                return Color.FromArgb(ToByte(p, q, h + 1.0 / 3), ToByte(p, q, h), ToByte(p, q, h - 1.0 / 3));
            }
            set
            {
                hue = value.GetHue();
                saturation = value.GetSaturation();
                level = value.GetBrightness();
            }
        }

        /// <summary>
        /// Returns one channel for hue offset t, first wrapped into 0..1. Pure red (hue 0, s 1, l
        /// 0.5) gives q 1 and p 0. Red uses t 1/3, which falls in the q band and gives 255. Green
        /// (t 0) and blue (t -1/3, wrapped to 2/3) both give 0.
        /// </summary>
        private static int ToByte(double p, double q, double t)
        {
            if (t < 0) t += 1;
            if (t > 1) t -= 1;
            double c;
            if (t < 1.0 / 6) c = p + (q - p) * 6 * t;
            else if (t < 0.5) c = q;
            else if (t < 2.0 / 3) c = p + (q - p) * (2.0 / 3 - t) * 6;
            else c = p;
            return (int)Math.Round(c * 255);
        }
    }
}
