/*
 * Holds an RGBA colour as four bytes, converts to and from System.Drawing.Color, builds colours
 * from hue, saturation and lightness, and reads HSL back through Color.
 */
using System;
using System.Drawing;

namespace ElneRen.Utilities.ColorUtilities
{
	public class ColorRGB
	{
		public byte R;
		public byte G;
		public byte B;
		public byte A;

		/// <summary>
		/// The default is opaque white.
		/// </summary>
		public ColorRGB()
		{
			R = 255;
			G = 255;
			B = 255;
			A = 255;
		}

		public ColorRGB(Color value)
		{
			this.R = value.R;
			this.G = value.G;
			this.B = value.B;
			this.A = value.A;
		}

		public static implicit operator Color(ColorRGB rgb)
		{
			return Color.FromArgb(rgb.A, rgb.R, rgb.G, rgb.B);
		}

		public static explicit operator ColorRGB(Color c)
		{
			return new ColorRGB(c);
		}

		public static ColorRGB FromHSL(double H, double S, double L)
		{
			return FromHSLA(H, S, L, 1d);
		}

		/// <summary>
		/// h,s,l : Range 0-1
		/// </summary>
		public static ColorRGB FromHSLA(double H, double S, double L, double A)
		{
			// A above 1 is clamped, but nothing else is. Any channel that ends outside 0–1 makes
			// Convert.ToByte throw OverflowException.
			if (A>1d)
				A = 1d;
			double r = L;
			double g = L;
			double b = L;
			double v;
		
			v = (L <= 0.5) ? (L * (1d + S)) : (L + S - L * S);
			// When L is 0, v is 0 and every channel stays black. When S is 0, v and m both equal
			// L, giving grey.
			if (v > 0)
			{
				double m;
				double sv;
				double sextant;
				double fract, vsf, mid1, mid2;
				
				m = L + L - v;
				sv = (v - m) / v;
				// Hue 0-1 is scaled to six sectors. H=1 gives sextant 6, which wraps to the first
				// sector, as hue 1 is the same colour as hue 0.
				H *= 6;
				sextant = (int)H;
				fract = H - sextant;
				vsf = v * sv * fract;
				mid1 = m + vsf;
				mid2 = v - vsf;
				// Example: H=1/3, S=1, L=0.5 gives v=1, m=0, sextant 2 and fract 0, so r=0, g=1,
				// b=0, which is pure green.
				switch ((int)sextant % 6)
				{
					case 0 :
						r = v;
						g = mid1;
						b = m;
						break;
					case 1 :
						r = mid2;
						g = v;
						b = m;
						break;
					case 2 :
						r = m;
						g = v;
						b = mid1;
						break;
					case 3 :
						r = m;
						g = mid2;
						b = v;
						break;
					case 4 :
						r = mid1;
						g = m;
						b = v;
						break;
					case 5 :
						r = v;
						g = m;
						b = mid2;
						break;
				}
			}
			return new ColorRGB()
			{
				R = Convert.ToByte(r*255d),
				G = Convert.ToByte(g*255d),
				B = Convert.ToByte(b*255d),
				A = Convert.ToByte(A*255d)
			};
		}

		/// <summary>
		/// Divides Color.GetHue's degrees by 360 so the result matches FromHSLA's 0–1 hue range.
		/// </summary>
		public float H
		{
			get
			{
				return ((Color)this).GetHue() / 360f;
			}
		}

		public float S
		{
			get
			{
				return ((Color)this).GetSaturation();
			}
		}

		public float L
		{
			get
			{
				return ((Color)this).GetBrightness();
			}
		}

	}
}
