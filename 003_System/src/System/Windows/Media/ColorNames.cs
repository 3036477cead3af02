namespace System.Windows.Media
{
	using System;
	using System.Collections.Generic;
	using System.Reflection;

	/// <summary>
	/// Table of the named colors of Colors, for looking colors up by name.
	/// </summary>
	internal static class ColorNames
	{
		/// <summary>
		/// One entry per public static Color property of Colors, holding its name and 0xAARRGGBB value.
		/// </summary>
		internal static ColorMapping[] ColorMap = CreateColorMap ();

		/// <summary>
		/// Returns the index of the named color in ColorMap, ignoring case, or -1 for an unknown name.
		/// </summary>
		internal static int IndexOf (string colorName)
		{
			for (int index = 0; index < ColorMap.Length; index++)
			{
				if (string.Equals (ColorMap[index].Name, colorName, StringComparison.OrdinalIgnoreCase))
				{
					return index;
				}
			}
			return -1;
		}

		private static ColorMapping[] CreateColorMap ()
		{
			List<ColorMapping> colorMap = new List<ColorMapping> ();
			foreach (PropertyInfo pi in typeof (Colors).GetProperties (BindingFlags.Public | BindingFlags.Static))
			{
				if (pi.PropertyType != typeof (Color))
				{
					continue;
				}
				Color color = (Color) pi.GetValue (null, null);
				colorMap.Add (new ColorMapping (pi.Name, ((uint) color.A << 24) | ((uint) color.R << 16) | ((uint) color.G << 8) | color.B));
			}
			return colorMap.ToArray ();
		}
	}
}
