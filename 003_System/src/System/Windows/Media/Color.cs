using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows;
using System.Windows.Media;

namespace System.Windows.Media
{
	internal class NamespaceDoc
	{ }

	[TypeConverter (typeof (ColorConverter))]
	public struct Color : IFormattable, IEquatable <Color>, IComparable
	{
		/// <summary>
		/// Transparent golor object
		/// </summary>
		public static Color Transparent = new Color (0, 255, 255, 255);

		/// <summary>
		/// Fallback clor of all colors
		/// </summary>
		public static Color FallbackBlack = new Color (255, 0, 0, 0);

		/// <summary>
		/// Private fields
		/// </summary>
		private OpenTK.Graphics.Color4 _color;

		#region Constructors of the struct Color

		/// <summary>
		/// Constructor from System.Drawing.Color
		/// </summary>
		/// <param name="color"></param>
		public Color (System.Drawing.Color color)
		{
			// Color4 takes red, green, blue, alpha, while this struct's own order is alpha first;
			// the arguments are reordered to match.
			_color = new OpenTK.Graphics.Color4 (color.R, color.G, color.B, color.A);
		}

		/// <summary>
		/// Constructor from byte A, R, G and B values
		/// </summary>
		/// <param name="a">Byte alpha component. Ranged to 0 - 255.</param>
		/// <param name="r">Byte red component. Ranged to 0 - 255.</param>
		/// <param name="g">Byte green component. Ranged to 0 - 255.</param>
		/// <param name="b">Byte blue component. Ranged to 0 - 255.</param>
		private Color (byte a, byte r, byte g, byte b)
		{
			_color = new OpenTK.Graphics.Color4 (r, g, b, a);
		}

		/// <summary>
		/// Constructor from float A, R, G and B values
		/// </summary>
		/// <param name="a">Float alpha component. Ranged to 0 - 1.0.</param>
		/// <param name="r">Float red component. Ranged to 0 - 1.0.</param>
		/// <param name="g">Float green component. Ranged to 0 - 1.0.</param>
		/// <param name="b">Float blue component. Ranged to 0 - 1.0.</param>
		private Color (float a, float r, float g, float b)
		{
			// Unlike the Sc setters, these floats are stored without clamping.
			_color = new OpenTK.Graphics.Color4 (r, g, b, a);
		}

		/// <summary>
		/// Constructor from integer RGB value
		/// </summary>
		/// <param name="rgb">RGB package value. 8 bit red, 8 bit green, 8 bit blue, not used 8 bit.</param>
		private Color (int rgb)
		{
			// Convert the low bytes in the raw integer value to local values
			_color = new OpenTK.Graphics.Color4 (
			              (byte)((rgb & 0xFF0000) >> 16),
			              (byte)((rgb & 0xFF00) >> 8),
			              (byte)(rgb & 0xFF),
			              255);			
		}
		#endregion


		#region Public properties of the struct Color
		/// <summary>
		/// Byte alpha component. Range 0 - 255
		/// </summary>
		public byte A
		{
			get
			{
				// Adding 0.49 before truncation absorbs float error. A stored 128/255 that comes
				// back as 127.99998 still reads 128, and a stored 0.5 reads 127 (127.5 + 0.49 =
				// 127.99).
				return (byte) ((this._color.A * 255.0f) + 0.49f);
			}
			set
			{
				// Store value. Set value range beetween 0 - 255
				this._color.A = Math.Max (0f, Math.Min (1.0f, (value / 255.0f)));
			}
		}

		/// <summary>
		/// Byte blue component. Range 0 - 255
		/// </summary>
		public byte B
		{
			get
			{
				return (byte) ((this._color.B * 255.0f) + 0.49f);
			}
			set
			{
				// Store value. Set value range beetween 0 - 255
				this._color.B = Math.Max (0f, Math.Min (1.0f, (value / 255.0f)));
			}
		}

		/// <summary>
		/// Byte green component. Range 0 - 255
		/// </summary>
		public byte G
		{
			get
			{
				return (byte) ((this._color.G * 255.0f) + 0.49f);
			}
			set
			{
				// Store value. Set value range beetween 0 - 255
				this._color.G = Math.Max (0f, Math.Min (1.0f, (value / 255.0f)));
			}
		}

		/// <summary>
		/// Byte red component. Range 0 - 255
		/// </summary>
		public byte R
		{
			get
			{
				return (byte) ((this._color.R * 255.0f) + 0.49f);
			}
			set
			{
				// Store value. Set value range beetween 0 - 255
				this._color.R = Math.Max (0f, Math.Min (1.0f, (value / 255.0f)));
			}
		}

		/// <summary>
		/// Float alpha component. Range 0 - 1.0
		/// </summary>
		public float ScA
		{
			get
			{
				return this._color.A;
			}

			set
			{
				// Out-of-range input is clamped, so 1.5 stores 1.0 and -0.2 stores 0.
				this._color.A = Math.Max (0f, Math.Min (1.0f, value));
			}
		}

		/// <summary>
		/// Float blue component. Range 0 - 1.0
		/// </summary>
		public float ScB
		{
			get
			{
				return this._color.B;
			}

			set
			{
				this._color.B = Math.Max (0f, Math.Min (1.0f, value));
			}
		}

		/// <summary>
		/// Float green component. Range 0 - 1.0
		/// </summary>
		public float ScG
		{
			get
			{
				return this._color.G;
			}

			set
			{
				this._color.G = Math.Max (0f, Math.Min (1.0f, value));
			}
		}

		/// <summary>
		/// Float red component. Range 0 - 1.0
		/// </summary>
		public float ScR
		{
			get
			{
				return this._color.R;
			}

			set
			{
				this._color.R = Math.Max (0f, Math.Min (1.0f, value));
			}
		}

		/// <summary>
		/// The setter stores the value as given, with no clamping.
		/// </summary>
		public OpenTK.Graphics.Color4 Color4
		{
			get
			{
				return _color;
			}
			set
			{
				_color = value;
			}
		}

		#endregion

		#region Public static methods of the struct Color

		/// <summary>
		/// Converts an OpenTK.Graphics.Color4 value to a System.Windows.Media.Color value.
		/// </summary>
		/// <param name="color">The OpenTK.Graphics.Color4 value to convert.</param>
		/// <returns>A System.Windows.Media.Color object that represents the converted OpenTK.Graphics.Color4 value.</returns>
		public static Color FromColor4 (OpenTK.Graphics.Color4 color)
		{
			// Color4 fields are floats, so this uses the unclamped float constructor and passes
			// the channels in alpha-first order.
			return new Color (color.A, color.R, color.G, color.B);
		}
		
		/// <summary>
		/// Create System.Windows.Media.Color object in standard format ARGB from 4 byte values array
		/// </summary>
		/// <remarks>
		/// (http://msdn.microsoft.com/en-us/library/system.windows.media.colors.aspx)
		/// </remarks>
		/// <param name="a">byte alpha, 255 - the full visible, 0 - the full transparent</param>
		/// <param name="r">byte red channel color</param>
		/// <param name="g">byte green channel color</param>
		/// <param name="b">byte blue channel color</param>
		public static Color FromArgb (byte a, byte r, byte g, byte b)
		{
			return new Color (a, r, g, b);
		}
		
		/// <summary>
		/// Create System.Windows.Media.Color object in standard format ARGB from 4 float values array
		/// </summary>
		/// <param name="a">float alpha, 1.0 - the full visible, 0 - the full transparent</param>
		/// <param name="r">float red channel color</param>
		/// <param name="g">float green channel color</param>
		/// <param name="b">float blue channel color</param>
		public static Color FromArgb (float a, float r, float g, float b)
		{
			return new Color(a, r, g, b);
		}
		
		/// <summary>
		/// ARGB value coded i 4 bytes
		/// </summary>
		/// Just create System.Windows.Media.Color value coded in 4 Byte format as 0xAARRGGBB value
		/// <param name="argb"></param>
		public static Color FromArgb (int argb)
		{
			// Masking an int with the uint literal promotes both to long. A negative argb
			// therefore still yields its top byte: 0x80FF0000 gives A 128, R 255.
			return new Color (
				(byte)((argb & 0xFF000000) >> 24),
 				(byte)((argb & 0xFF0000) >> 16),
 				(byte)((argb & 0xFF00) >> 8),
 				(byte)(argb & 0xFF));
		}
 		/// <summary>
 		/// AARRGGBB value coded i 4 bytes
 		/// </summary>
 		/// Just create System.Windows.Media.Color value coded in 4 Byte format as 0xAARRGGBB value
 		/// <param name="argb"></param>
		public static Color FromArgb (uint argb)
		{
			return new Color (
				(byte)((argb & 0xFF000000) >> 24),
 				(byte)((argb & 0xFF0000) >> 16),
 				(byte)((argb & 0xFF00) >> 8),
 				(byte)(argb & 0xFF));
		}
		/// <summary>
		/// Convert System.Drawing.Color.KnownColor object to System.Windows.Media.Color standard format same color
		/// </summary>
		/// <param name="colorKey"></param>
		public static Color FromKnownColor (System.Drawing.KnownColor colorKey)
		{
			System.Drawing.Color drawingColor = System.Drawing.Color.FromKnownColor (colorKey);

			// ToArgb packs the color as 0xAARRGGBB in an int, which is the layout the int overload
			// expects.
			return FromArgb (drawingColor.ToArgb ());
		}
		/// <summary>
		/// Just wrapper on ColorConverter::ConvertFromString method
		/// </summary>
		/// <param name="colorName"></param>
		[Obsolete ("Use System.Windows.Media.ColorConverter.ConvertFromString () instead!")]
		public static Color FromName (string colorName)
		{
			// Empty and unknown names return Transparent, not an exception.
			return (Color)ColorConverter.ConvertFromString (colorName);
		}
		/// <summary>
		/// Convert 3 RGB value to standard form ARGB with alpha = 255
		/// </summary>
		/// <param name="r">byte</param>
		/// <param name="g">byte</param>
		/// <param name="b">byte</param>
		public static Color FromRgb (byte r, byte g, byte b)
		{
			return FromArgb (byte.MaxValue, r, g, b);
		}

		/// <summary>
		/// Converts an scRGB color defined by using specified alpha, red, green, and blue values to a corresponding standard RGB color, where each color value is from 0 (0%) through 1.0 (100%).
		/// </summary>
		/// <param name="a">float Alpha value of the scRGB color to convert.</param>
		/// <param name="r">float Red color component value of the color to convert.</param>
		/// <param name="g">float Green color component value of the color to convert.</param>
		/// <param name="b">float Blue color component value of the color to convert.</param>
		public static Color FromScRgb (float a, float r, float g, float b)
		{
			// Each channel is clamped to 0–1 and rounded with +0.5, then stored through bytes, so
			// the result is quantized to steps of 1/255. An input of 0.5 becomes byte 128, which
			// reads back as 128.
			return new Color (
			              (byte)((Math.Max (0.0, Math.Min (1.0, a)) * 255.0) + 0.5),
			              (byte)((Math.Max (0.0, Math.Min (1.0, r)) * 255.0) + 0.5),
			              (byte)((Math.Max (0.0, Math.Min (1.0, g)) * 255.0) + 0.5),
			              (byte)((Math.Max (0.0, Math.Min (1.0, b))* 255.0) + 0.5)
					     );
		}

		/// <summary>
		/// Converts an 8-bit-per-channel (Scrgb) color value, which is represented by a System.UInt32 value, to a corresponding standard RGB color.
		/// </summary>
		/// <param name="argb">ScRGB value from 0 (minimum) through 4294967295 (maximum).</param>
		/// <returns></returns>
		public static Color FromScUInt32 (uint argb)
		{
			// Receive high bytes values as 0 - 1.0
			float a = (byte)((argb & 0xFF000000) >> 24) / 255.0f;
			// Each byte goes to a float and back through FromScRgb. 128 becomes 0.50196, which
			// rounds again to 128, so the bytes survive unchanged.
			float r = (byte)((argb & 0xFF0000) >> 16) / 255.0f;
			float g = (byte)((argb & 0xFF00) >> 8) / 255.0f;
			float b = (byte)(argb & 0xFF) / 255.0f;

			return FromScRgb (a, r, g, b);
		}

		/// <summary>
		/// Subtracts an Color structure from another Color structure and returns the result.
		/// </summary>
		/// <param name="color2"></param>
		public static Color operator - (Color color1, Color color2)
		{
			// This works per byte channel, alpha included, and floors at 0. R 100 minus R 150
			// gives 0, and equal alphas subtract to a fully transparent result.
			return FromArgb ((byte)Math.Max (0, color1.A - color2.A),
			                 (byte)Math.Max (0, color1.R - color2.R),
			                 (byte)Math.Max (0, color1.G - color2.G),
			                 (byte)Math.Max (0, color1.B - color2.B)
			                );
		}

		/// <summary>
		/// Subtracts an Color structure from another Color structure and returns the result.
		/// </summary>
		public static Color Subtract (Color color1, Color color2)
		{
			return FromArgb ((byte)Math.Max (0, color1.A - color2.A),
			                 (byte)Math.Max (0, color1.R - color2.R),
			                 (byte)Math.Max (0, color1.G - color2.G),
			                 (byte)Math.Max (0, color1.B - color2.B)
			                );
		}


		/// <summary>
		/// Adds two Color structures and returns the result.
		/// </summary>
		/// <param name="color2"></param>
		public static Color operator + (Color color1, Color color2)
		{
			// This works per byte channel, alpha included, and caps at 255. 200 + 100 gives 255.
			return FromArgb ((byte)Math.Min (255, color1.A + color2.A),
			                 (byte)Math.Min (255, color1.R + color2.R),
			                 (byte)Math.Min (255, color1.G + color2.G),
			                 (byte)Math.Min (255, color1.B + color2.B)
			                );
		}

		/// <summary>
		/// Multiplies Color structure by coefficient and returns result.
		/// </summary>
		/// <param name="coefficient"></param>
		public static Color operator * (Color color, float coefficient)
		{
			// Alpha is scaled along with the colour channels, and +0.5 rounds to nearest. 101 ×
			// 0.5 = 50.5 becomes 51, and 200 × 2 caps at 255.
			return FromArgb ((byte)Math.Min (255.0f, (color.A * coefficient) + 0.5f),
			                 (byte)Math.Min (255.0f, (color.R * coefficient) + 0.5f),
			                 (byte)Math.Min (255.0f, (color.G * coefficient) + 0.5f),
			                 (byte)Math.Min (255.0f, (color.B * coefficient) + 0.5f)
			                );
		}

		/// <summary>
		/// Multiplies Color structure by coefficient and returns result.
		/// </summary>
		/// <param name="color"></param>
		/// <param name="coefficient"></param>
		public static Color Multiply (Color color, float coefficient)
		{
			return FromArgb ((byte)Math.Min (255.0f, (color.A * coefficient) + 0.5f),
			                 (byte)Math.Min (255.0f, (color.R * coefficient) + 0.5f),
			                 (byte)Math.Min (255.0f, (color.G * coefficient) + 0.5f),
			                 (byte)Math.Min (255.0f, (color.B * coefficient) + 0.5f)
			                );
		}

		/// <summary>
		/// Compare if all values in both Color struct objects are equals
		/// </summary>
		/// <param name="color1"></param>
		/// <param name="color2"></param>
		/// <returns>true if all values are equivalent; otherwise, false.</returns>
		public static bool operator == (Color color1, Color color2)
		{
		    // Equality uses the rounded byte channels, not the stored floats. Floats that round to
		    // the same bytes compare equal.
		    if (color1.A == color2.A && color1.R == color2.R && color1.G == color2.G && color1.B == color2.B)
		    {
                return true;
		    }
		    else
		    {
                return false;
		    }
		}

		/// <summary>
		/// Compare if all values in both Color struct objects are  unequity
		/// </summary>
		/// <param name="color1"></param>
		/// <param name="color2"></param>
		/// <returns>True, if color1 not equal color2, else - False</returns>
		public static bool operator != (Color color1, Color color2)
		{
		    if (color1.A == color2.A && color1.R == color2.R && color1.G == color2.G && color1.B == color2.B)
		    {
                return false;
		    }
		    else
		    {
                return true;
		    }
        }

        /// <summary>
        /// Add color2 to color1
        /// </summary>
        /// <param name="color1"></param>
        /// <param name="color2"></param>
		public static Color Add (Color color1, Color color2)
		{
		    return FromArgb (
		                     (byte) Math.Min (255, color1.A + color2.A), 
                             (byte) Math.Min (255, color1.R + color2.R), 
                             (byte) Math.Min (255, color1.G + color2.G), 
                             (byte) Math.Min (255, color1.B + color2.B)
                            );
		}

		/// <summary>
		/// Determines if two System.Windows.Media.Color structures are similar enough
		/// </summary>
		/// <param name="color1"></param>
		/// <param name="color2"></param>
		public static bool AreClose (Color color1, Color color2)
		{
			// Colors are close when every byte channel, alpha included, differs by at most 3. R
			// 100 against 103 passes; against 104 it fails.
			int DifferenceMax = 3;

			int DifferenceA = color1.A - color2.A;
			int DifferenceR = color1.R - color2.R;
			int DifferenceG = color1.G - color2.G;
			int DifferenceB = color1.B - color2.B;

			if (-DifferenceMax <= DifferenceA && DifferenceA <= DifferenceMax &&
			    -DifferenceMax <= DifferenceR && DifferenceR <= DifferenceMax &&
			    -DifferenceMax <= DifferenceG && DifferenceG <= DifferenceMax &&
			    -DifferenceMax <= DifferenceB && DifferenceB <= DifferenceMax)
			{
				return true;
			}

			return false;
		}



		#endregion


		#region Public methods of the struct Color
		/// <summary>
		/// Compare if all values in both Color struct objects are equals
		/// </summary>
		/// <param name="other"></param>
		public int CompareTo (object other)
		{
			// Null or any other type throws rather than sorting first.
			if (!(other is Color))
			{
				throw new ArgumentException ("The 'obj' must be of type System.Windows.Media.Color!");
			}
			return (this.CompareTo ((Color)other));
		}
		/// <summary>
		/// Compare if all values in both Color struct objects are equals
		/// </summary>
		/// <param name="other"></param>
		public int CompareTo (Color other)
		{
			// The order is the sum R + G + B first, then alpha. Pure red and pure blue at the same
			// alpha return 0 even though == reports them unequal.
			if ((this.R + this.G + this.B) > (other.R + other.G + other.B))
			{
				return (1);
			}
			else if ((this.R + this.G + this.B) < (other.R + other.G + other.B))
			{
				return (-1);
			}
			else if (this.A > other.A)
			{
				return 1;
			}
			else if (this.A < other.A)
			{
				return -1;
			}

			return (0);
		}
		/// <summary>
		/// Compare if all values in both Color struct objects are equals
		/// </summary>
		/// <param name="color"></param>
		public bool Equals (Color color)
		{
		    if (this.A == color.A && this.R == color.R && this.G == color.G && this.B == color.B)
		    {
		        return (true);
		    }
		    else
		    {
                return (false);
		    }
		}

		/// <summary>
		/// Compare if all values in object Color struct objects are equals
		/// </summary>
		/// <param name="obj">System.Object </param>
		public override bool Equals(object obj)
        {
			return (obj is Color && this.Equals((Color)obj));
		}
		

		/// <summary>
		/// Compare if all values in both Color struct objects are equals
		/// </summary>
		/// <param name="color1"></param>
		/// <param name="color2"></param>
		public static bool Equals (Color color1, Color color2)
		{
		    if (color1.A == color2.A && color1.R == color2.R && color1.G == color2.G && color1.B == color2.B)
		    {
		        return (true);
		    }
		    else
		    {
                return (false);
		    }
		}
		
		/// <summary>
		/// Returns the hash code for this instance.
		/// </summary>
		public override int GetHashCode ()
		{
			return ((this.A << 24) |
			        (this.R << 16) |
			        (this.G << 8) |
			        this.B);
		}

		/// <summary>
		/// Get array with float values - color channels alpha, red, green, blue in range 0 - 1.0
		/// </summary>
		public float[] GetNativeColorValues ()
		{
			// The array is ordered A, R, G, B, unlike Color4's own R, G, B, A.
			float[] Colors = new float[] {
				this._color.A,
				this._color.R,
				this._color.G,
				this._color.B};

			return Colors;
		}

		/// <summary>
		/// Represents Color as string
		/// </summary>
		public override string ToString()
		{
		    return this.ToString (null, null);
        }
        		/// <summary>
		/// Represents Color as string in the specified format provider
		/// </summary>
		public string ToString(IFormatProvider provider)
		{
		    return this.ToString (null, provider);
        }
        
		/// <summary>
		/// Represents Color as string in the specified format and format provider
		/// </summary>
		/// <param name="format">The format to use.</para>
		/// <para>-or-</para>
		/// <para><see langword="null"/> to use the default format defined for the type of the System.IFormattable implementation.</param>
		/// <param name="provider">Format provider in which the Brush will be represented</param>
		public string ToString (string format, IFormatProvider provider)
		{
		    // The default output is "#AARRGGBB" in uppercase hex; opaque red gives "#FFFF0000". A
		    // custom format receives the bytes A, R, G, B as {0} to {3}.
		    if (String.IsNullOrEmpty (format))
		        format = "#{0,2:X2}{1,2:X2}{2,2:X2}{3,2:X2}";
            return String.Format (provider, 
                                  format,
                                  A,
                                  R,
                                  G,
                                  B);

        }
		#endregion

	}
}
