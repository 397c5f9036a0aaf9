/*
 * Converts a WPF Color to hue, saturation and brightness and back, so that a colour's brightness
 * can be changed while its hue and saturation stay the same.
 */
using System;
using System.Windows.Media;

namespace dorraTec
{
    /// <summary>
    /// A colour as hue (0 to 360), saturation and brightness (0 to 1) with its alpha, so that its
    /// brightness can be changed alone.
    /// </summary>
    public struct HSBColor
    {
        public byte A;
        public double H;
        public double S;
        public double B;

        public static HSBColor FromColor(Color color)
        {
            double r = color.R / 255d, g = color.G / 255d, b = color.B / 255d;
            double max = Math.Max(r, Math.Max(g, b));
            double min = Math.Min(r, Math.Min(g, b));
            double delta = max - min;

            HSBColor result = new HSBColor();
            result.A = color.A;
            // Brightness is the largest channel. Saturation is the spread over that channel, and
            // is 0 for black to avoid dividing by zero.
            result.B = max;
            result.S = max == 0 ? 0 : delta / max;
            // A grey has no hue. When red is largest, adding 6 before the modulo keeps hue
            // positive: r=1, g=0, b=0.5 gives ((−0.5)+6)%6=5.5, so H=330.
            if (delta == 0) result.H = 0;
            else if (max == r) result.H = 60 * (((g - b) / delta + 6) % 6);
            else if (max == g) result.H = 60 * ((b - r) / delta + 2);
            else result.H = 60 * ((r - g) / delta + 4);
            return result;
        }

        public Color ToColor()
        {
            double chroma = B * S;
            double x = chroma * (1 - Math.Abs(H / 60 % 2 - 1));
            // m lifts every channel so that the largest one equals B again.
            double m = B - chroma;
            double r = 0, g = 0, b = 0;
            // Each branch covers one 60-degree sector; any H of 300 or more takes the last branch.
            if (H < 60) { r = chroma; g = x; }
            else if (H < 120) { r = x; g = chroma; }
            else if (H < 180) { g = chroma; b = x; }
            else if (H < 240) { g = x; b = chroma; }
            else if (H < 300) { r = x; b = chroma; }
            else { r = chroma; b = x; }
            return Color.FromArgb(A, (byte)Math.Round((r + m) * 255), (byte)Math.Round((g + m) * 255), (byte)Math.Round((b + m) * 255));
        }
    }
}
