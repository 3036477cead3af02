namespace System.Windows.Media
{
	using System;
	using System.Globalization;
	using OpenFW.Extensions;

	/// <summary>
	/// <para>Abstract base class that describes how to fill an area.</para>
	/// </summary>
	/// <remarks>
	/// Brush supports animating color and key time values through animation.
	/// </remarks>
	public abstract class Brush : System.Windows.Media.Animation.Animatable, System.IFormattable
	{
		public static readonly DependencyProperty OpacityProperty;

		static Brush ()
		{
			// Opacity defaults to 1.0, which is fully opaque. Changes affect rendering, and
			// bindings are two-way by default.
			FrameworkPropertyMetadata PropMetadata = new FrameworkPropertyMetadata (1.0, FrameworkPropertyMetadataOptions.AffectsRender | FrameworkPropertyMetadataOptions.BindsTwoWayByDefault);

			Brush.OpacityProperty = DependencyProperty.Register ("Opacity", typeof (double), typeof (Brush), PropMetadata, null);
		}

		protected Brush ()
		{
			
		}

		#region Public properties of the Brush class
		/// <summary>
		/// <para>Opacity of the brush. Zero means transparent,
		/// 1 means non transparent.</para>
		/// </summary>
		public double Opacity
		{
			get
			{
				// The cast holds because the property is registered with type double.
				return (double) this.GetValue (Brush.OpacityProperty);
			}
            set 
			{
				this.SetValue (Brush.OpacityProperty, (object) value);
			}
		}


		#endregion

		#region Public methods of the Brush class

		public static SolidColorBrush SolidBrushFromColorName (string colorName)
		{   		
			// ConvertFromString returns a Color on every path, so this cast does not fail. Empty
			// or unknown names give a transparent brush rather than an exception.
			return new SolidColorBrush ((Color) ColorConverter.ConvertFromString (colorName));
		}

		/// <summary>
		/// Represents Brush as string
		/// </summary>
		public override string ToString()
		{
			// Invariant culture keeps the decimal point fixed, so an opacity of one half is always
			// "Opacity:0.5".
			return String.Format ("Opacity:{0}", 
			                      this.Opacity.ToString (CultureInfo.InvariantCulture));
		}
		/// <summary>
		/// Represents Brush as string in the specified format provider
		/// </summary>
		/// <param name="provider">Format provider in which the Brush will be represented</param>
		public virtual string ToString (IFormatProvider provider)
		{
			// The opacity is already text in invariant form, so the provider cannot change its
			// digits or separator.
			return string.Format (provider, 
			                      "Opacity:{0}", 
			                      this.Opacity.ToString (CultureInfo.InvariantCulture));
		}

		/// <summary>
		/// Represents Brush as string in the specified format and format provider
		/// </summary>
		/// <param name="format">The format to use.</para>
		/// <para>-or-</para>
		/// <para><see langword="null"/> to use the default format defined for the type of the System.IFormattable implementation.</param>
		/// <param name="provider">Format provider in which the Brush will be represented</param>
		public virtual string ToString (string format, IFormatProvider provider)
		{
			// A custom format must reference {0}. That slot receives the opacity as invariant
			// text, not as a number.
			if (string.IsNullOrEmpty (format))
			{
				return ToString (provider);	
			} else
			{
				return string.Format (provider, 
			                          format,
			                          this.Opacity.ToString (CultureInfo.InvariantCulture));
			}
		}


		#endregion
		
	}
}
