/*
 * Formats a Color4 as a hex color string. Each float channel is scaled by 255, truncated and
 * clamped to 0..255. The result is #RRGGBB when alpha is exactly 1 and #AARRGGBB otherwise.
 */
using System;

using OpenTK.Graphics;

namespace OpenTK.Graphics
{
	/// <summary>
	/// Somehow we need a certain type of extension ..
	/// </summary>
	public static class Color4Extension
	{
		public static string ColorHTMLName(Color4 color)
		{
			if (color.A == 1f)
			{
				return string.Format("#{0,2:X2}{1,2:X2}{2,2:X2}",
					Math.Max(0, Math.Min(255, (int)(color.R * 255))),
					Math.Max(0, Math.Min(255, (int)(color.G * 255))),
					Math.Max(0, Math.Min(255, (int)(color.B * 255))));
			}

			// Alpha leads here, so A=0.5 becomes (int)127.5 = 127 and the string starts with #7F.
			return string.Format("#{0,2:X2}{1,2:X2}{2,2:X2}{3,2:X2}",
				Math.Max(0, Math.Min(255, (int)(color.A * 255))),
				Math.Max(0, Math.Min(255, (int)(color.R * 255))),
				Math.Max(0, Math.Min(255, (int)(color.G * 255))),
				Math.Max(0, Math.Min(255, (int)(color.B * 255))));
		}
	}
}
