// Stand-in for the game SDK's Ultima.Hues, which no registry serves. The real hues are read
// from the game client's data, which is not here either: each hue's 32 shades are computed
// from its number instead, so two hue numbers give two different colours.
using System;
using System.Drawing;

namespace Ultima {

	public static class Hues {
		public static readonly Hue[] List = new Hue[1001];

		static Hues() {
			for (int i = 0; i < List.Length; i++) {
				List[i] = new Hue(i);
			}
		}
	}

	public class Hue {
		private readonly Color[] shades = new Color[32];

		public Hue(int index) {
			// Full saturation at the angle index / 1001 of the colour wheel, shade k at brightness (k+1)/32.
			double h = index * 6.0 / Hues.List.Length;
			double r = Clamp(Math.Abs(h - 3) - 1), g = Clamp(2 - Math.Abs(h - 2)), b = Clamp(2 - Math.Abs(h - 4));
			for (int k = 0; k < shades.Length; k++) {
				double v = (k + 1) * 255.0 / shades.Length;
				shades[k] = Color.FromArgb((int)(r * v), (int)(g * v), (int)(b * v));
			}
		}

		private static double Clamp(double x) {
			return Math.Max(0, Math.Min(1, x));
		}

		// Recolours every pixel that is not fully transparent with the shade of its brightness,
		// alpha kept; onlyHueGrayPixels leaves coloured pixels (R, G and B not equal) as they are.
		public void ApplyTo(Bitmap bmp, bool onlyHueGrayPixels) {
			for (int x = 0; x < bmp.Width; x++) {
				for (int y = 0; y < bmp.Height; y++) {
					Color c = bmp.GetPixel(x, y);
					if (c.A == 0 || (onlyHueGrayPixels && (c.R != c.G || c.G != c.B))) continue;
					Color s = shades[(c.R + c.G + c.B) * shades.Length / (3 * 256)];
					bmp.SetPixel(x, y, Color.FromArgb(c.A, s));
				}
			}
		}
	}
}
