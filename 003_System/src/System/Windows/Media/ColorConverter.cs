using System;
using System.Globalization;
using System.ComponentModel;
using X11.Diagnostics;


namespace System.Windows.Media
{
	public sealed class ColorConverter : TypeConverter
	{
		public ColorConverter ()
		{
		}


		/// <summary>
		/// Returns whether this converter can convert an object of the given type to the type of this converter, using the specified context.
		/// </summary>
		/// <param name="context">An <see cref="System.ComponentModel.ITypeDescriptorContext"/> that provides a format context.</param>
		/// <param name="sourceType">A <see cref="System.Type"/> that represents the type you wish to convert from.</param>
		/// <returns>True if this converter can perform the conversion; otherwise, false.</returns>
		public override bool CanConvertFrom (ITypeDescriptorContext context, Type sourceType)
		{
			 // Only string and int sources are accepted; other types are refused.
			 if (sourceType == typeof (string))
				return true;
			else if (sourceType == typeof(int))
				return true;
			return false;
		}
		

		/// <summary>
		/// Returns whether this converter can convert the object to the specified type, using the specified context.
		/// </summary>
		/// <param name="context">An <see cref="System.ComponentModel.ITypeDescriptorContext"/> that provides a format context.</param>
		/// <param name="destinationType">A <see cref="System.Type"/> that represents the type you wish to convert to.</param>
		/// <returns>True if this converter can perform the conversion; otherwise, false.</returns>
		public override bool CanConvertTo (ITypeDescriptorContext context, Type destinationType)
		{
			if (destinationType == typeof (string))
				return true;
			else if (destinationType == typeof(int))
				return true;
			return false;
		}

		/// <summary>
		/// Converts the given object to the type of this converter, using the specified context and culture information.
		/// </summary>
		/// <param name="context">An <see cref="System.ComponentModel.ITypeDescriptorContext"/> that provides a format context.</param>
		/// <param name="culture">The <see cref="System.Globalization.CultureInfo"/> to use as the current culture.</param>
		/// <param name="value">The <see cref="System.Object"/> to convert.</param>
		/// <returns>An <see cref="System.Object"/> that represents the converted value.</returns>
		public override object ConvertFrom (ITypeDescriptorContext context, CultureInfo culture, object value)
		{


			// Null throws NotSupportedException here, while ConvertFromString maps a null string
			// to Transparent.
			if (value == null)
			{
				throw new NotSupportedException (this.GetType ().Name + "::ConvertFrom () : Can not convert a null value.");
			}

			if (value is string)
			{
				string strvalue = (value as string);

				return (Color) ConvertFromString (strvalue);
			}
			else if (value.GetType () == typeof (Int32))
			{
			    int RGBValue = (int) value;

				return Color.FromArgb (RGBValue);
			}

			throw new NotSupportedException (this.GetType ().Name + "::ConvertFrom () : Can not convert from other types than System.String or System.Int32 and derived classes.");
		}

		/// <summary>
		/// Converts the given value object to the specified type, using the specified context and culture information.
		/// </summary>
		/// <param name="context">An <see cref="System.ComponentModel.ITypeDescriptorContext"/> that provides a format context.</param>
		/// <param name="culture">A <see cref="System.Globalization.CultureInfo"/>. If null is passed, the current culture is assumed.</param>
		/// <param name="value">The <see cref="System.Object"/> to convert.</param>
		/// <param name="destinationType">The <see cref="System.Type"/> to convert the <paramref name="value"/> parameter to.</param>
		/// <returns>An <see cref="System.Object"/> that represents the converted value.</returns>
		public override object ConvertTo (ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			if (value == null)
			{
				throw new NotSupportedException (this.GetType ().Name + "::ConvertTo () : Can not convert a null value.");
			}

			// The check requires an exact boxed Color.
			if (value.GetType () != typeof (Color))
			{
				throw new NotSupportedException (this.GetType ().Name + "::ConvertTo () : Can not convert from other types than System.Windows.Media.Color and derived classes.");
			}

			if (destinationType == typeof (string))
			{
				// This produces the default "#AARRGGBB" text formatted with the given culture.
				return ((Color) value).ToString (culture);
			}
			
			if (destinationType == typeof (Int32))
			{
			    
			    // The result is laid out as 0xAARRGGBB. In unchecked arithmetic, an alpha of 128
			    // or more gives a negative int with the same bit pattern, which FromArgb(int)
			    // reads back unchanged.
			    return (((Color) value).A * 0x1000000) + 
			           (((Color) value).R * 0x10000) + 
                       (((Color) value).G * 0x100) + 
                       (((Color) value).B);
			}

			throw new NotSupportedException (this.GetType ().Name + "::ConvertTo () : Can not convert to other types than System.String.");
		}

		public static Object ConvertFromString (string value) 
		{
			// Null and empty input give Transparent instead of throwing.
			if (string.IsNullOrEmpty (value))
			{
				return Color.Transparent;
			}

			// Only '#' followed by 3, 4, 6 or 8 characters is treated as hex; anything else is
			// looked up as a name.
			if ((value.Length == 4 && value.StartsWith ("#")) ||
			    (value.Length == 5 && value.StartsWith ("#")) ||
			    (value.Length == 7 && value.StartsWith ("#")) ||
			    (value.Length == 9 && value.StartsWith ("#")))
			{
				byte[] ARGB = BytesFromARGB (value.Substring (1));

				return Color.FromArgb (ARGB[0], ARGB[1], ARGB[2], ARGB[3]);
			}

			int ItemID = ColorNames.IndexOf (value);
			
			if (ItemID >= 0)
			{
				return Color.FromArgb (ColorNames.ColorMap[ItemID].ARGB);
			}
			
			// Unknown names fall back to Transparent silently.
			return Color.Transparent;
		}

		private static byte[] BytesFromARGB (string color)
		{
			// These defaults mean input rejected by the length check comes back as opaque black.
			byte[] ARGB = new byte[4] {
			                           255, // alpha, set to default 255
			                           0,   // red, set to default 0
			                           0,   // green, set to default 0
			                           0,   // blue set to 0
			                          };
			
			if (color.Length != 3 && color.Length != 4 && color.Length != 6 && color.Length != 8)
			{
				ConsoleMessageSink.WriteError (null, typeof (ColorConverter).Name + "::BytesFromARGB ('" + color + "'); the 'color' must have a length of 3 (RGB), 4 (ARGB); 6 (RRGGBB) or 8 (AARRGGBB) characters.");
				return ARGB;
			}
			
			bool HasAlphaComponent = color.Length == 4 || color.Length == 8;
			bool HasHexNotation = color.Length == 6 || color.Length == 8;

			// Short forms use one hex digit per channel, doubled, so "F00" gives R 255 and "8F00"
			// gives alpha 0x88.
			string AChannel = HasAlphaComponent ? (HasHexNotation ? color.Substring (0, 2) : color.Substring (0, 1)) : "";
			string RChannel = HasAlphaComponent ? (HasHexNotation ? color.Substring (2, 2) : color.Substring (1, 1)) : (HasHexNotation ? color.Substring (0, 2) : color.Substring (0, 1));
			string GChannel = HasAlphaComponent ? (HasHexNotation ? color.Substring (4, 2) : color.Substring (2, 1)) : (HasHexNotation ? color.Substring (2, 2) : color.Substring (1, 1));
			string BChannel = HasAlphaComponent ? (HasHexNotation ? color.Substring (6, 2) : color.Substring (3, 1)) : (HasHexNotation ? color.Substring (4, 2) : color.Substring (2, 1));
			if (!HasHexNotation)
			{
				AChannel += AChannel;
				RChannel += RChannel;
				GChannel += GChannel;
				BChannel += BChannel;
			}
			
			byte b = 255;
			if (HasAlphaComponent)
			{
			    // TryParse always assigns its out value, so a bad alpha digit leaves alpha 0
			    // rather than the preset 255.
			    if (!Byte.TryParse (AChannel, 
			                        NumberStyles.HexNumber, 
			                        CultureInfo.InvariantCulture, 
			                        out b))
                {
				    ConsoleMessageSink.WriteError (null, typeof (ColorConverter).Name + "::BytesFromARGB ('" + color + "'); the 'color' must have a hexadecimal alpha component within a length of 4 (ARGB) or 8 (AARRGGBB) characters.");
			    }
				
				ARGB[0] = b;
			}
			
			// On a failed parse the error is logged and the channel becomes 0; parsing continues
			// with the remaining channels.
			b = 0;
			if (!Byte.TryParse (RChannel, 
			                    NumberStyles.HexNumber, 
			                    CultureInfo.InvariantCulture, 
			                    out b))
            {
				ConsoleMessageSink.WriteError (null, typeof (ColorConverter).Name + "::BytesFromARGB ('" + color + "'); the 'color' must have a hexadecimal red component within a length of 3 (RGB), 4 (ARGB); 6 (RRGGBB) or 8 (AARRGGBB) characters.");
			}
			
			ARGB[1] = b;

			b = 0;
			if (!Byte.TryParse (GChannel, 
			                    NumberStyles.HexNumber, 
			                    CultureInfo.InvariantCulture, 
			                    out b))
            {
				ConsoleMessageSink.WriteError (null, typeof (ColorConverter).Name + "::BytesFromARGB ('" + color + "'); the 'color' must have a hexadecimal red component within a length of 3 (RGB), 4 (ARGB); 6 (RRGGBB) or 8 (AARRGGBB) characters.");
			}
			
			ARGB[2] = b;

			b = 0;
			if (!Byte.TryParse (BChannel, 
			                    NumberStyles.HexNumber, 
			                    CultureInfo.InvariantCulture, 
			                    out b))
            {
				ConsoleMessageSink.WriteError (null, typeof (ColorConverter).Name + "::BytesFromARGB ('" + color + "'); the 'color' must have a hexadecimal red component within a length of 3 (RGB), 4 (ARGB); 6 (RRGGBB) or 8 (AARRGGBB) characters.");
			}
			
			ARGB[3] = b;

			return ARGB;
		}
	}
}
