/*
 * Holds an RGBA colour as four byte fields and converts it to and from System.Drawing.Color. It
 * also builds colours from hue, saturation and lightness given as fractions from 0 to 1. The H, S
 * and L properties go the other way by converting to Color and scaling its hue to the same 0..1
 * range.
 */
using System;
using System.Drawing;


namespace RalmeVo.Utilities.ColorUtilities
{
    public class ColorRGB
    {
        public byte R;
        public byte G;
        public byte B;
        public byte A;

        /// <summary>
        /// Defaults to opaque white.
        /// </summary>
        public ColorRGB()
        {
            R = 255;
            G = 255;
            B = 255;
            A = 255;
        }

        public ColorRGB(System.Drawing.Color value)
        {
            this.R = value.R;
            this.G = value.G;
            this.B = value.B;
            this.A = value.A;
        }

        public static implicit operator System.Drawing.Color(ColorRGB rgb)
        {
            return System.Drawing.Color.FromArgb(rgb.A, rgb.R, rgb.G, rgb.B);
        }

        public static explicit operator ColorRGB(System.Drawing.Color c)
        {
            return new ColorRGB(c);
        }

        public static ColorRGB FromHSL(double H, double S, double L)
        {
            return FromHSLA(H, S, L, 1.0);
        }

        public static ColorRGB FromHSLA(double H, double S, double L, double A)
        {
            // Alpha above 1 is clamped, but values below 0 are not. Any channel that ends up
            // outside 0..1 makes Convert.ToByte throw OverflowException.
            if (A > 1.0) A = 1.0;
            double v;
            double r = L, g = L, b = L;
            // v is the largest channel. For example, L 0.5 and S 1 give v 1 and m 0. When S is 0,
            // v and m both equal L, giving grey. When v is 0, which happens at L 0, every channel
            // stays at L, giving black.
            v = (L <= 0.5) ? (L * (1.0 + S)) : (L + S - L * S);
            if (v > 0)
            {
                double m;
                double sv;
                double fract, vsf, mid1, mid2;

                int sextant;

                m = L + L - v;
                sv = (v - m) / v;
                // Hue is split into six 60° sextants. For example H = 0.25 gives 1.5, so sextant 1
                // with fract 0.5. H = 1.0 wraps to 0 (red).
                H = (H % 1.0) * 6.0;
                sextant = (int)H;
                fract = H - sextant;
                vsf = v * sv * fract;
                mid1 = m + vsf;
                mid2 = v - vsf;

                switch (sextant)
                {
                    case 0:
                        r = v;
                        g = mid1;
                        b = m;
                        break;

                    case 1:
                        r = mid2;
                        g = v;
                        b = m;
                        break;

                    case 2:
                        r = m;
                        g = v;
                        b = mid1;
                        break;

                    case 3:
                        r = m;
                        g = mid2;
                        b = v;
                        break;

                    case 4:
                        r = mid1;
                        g = m;
                        b = v;
                        break;

                    case 5:
                        r = v;
                        g = m;
                        b = mid2;
                        break;
                }
            }

            // Convert.ToByte rounds half to even, so 0.5 × 255 = 127.5 becomes 128.
            return new ColorRGB
            {
                R = Convert.ToByte(r * 255.0f),
                G = Convert.ToByte(g * 255.0f),
                B = Convert.ToByte(b * 255.0f),
                A = Convert.ToByte(A * 255.0f)
            };
        }

        /// <summary>
        /// Color.GetHue returns degrees from 0 to 360, so dividing by 360 gives the 0..1 scale that
        /// FromHSL expects.
        /// </summary>
        public float H { get { return ((Color)this).GetHue() / 360.0f; } }
        public float S { get { return ((Color)this).GetSaturation(); } }
        public float L { get { return ((Color)this).GetBrightness(); } }
    }
}
