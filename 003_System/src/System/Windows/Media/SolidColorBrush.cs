namespace System.Windows.Media
{
	using System;

	/// <summary>
	/// Brush that paints an area with one solid color.
	/// </summary>
	public class SolidColorBrush : Brush
	{
		private Color _color;

		public SolidColorBrush (Color color)
		{
			this._color = color;
		}

		/// <summary>
		/// The color of the brush.
		/// </summary>
		public Color Color
		{
			get
			{
				return this._color;
			}
			set
			{
				this._color = value;
			}
		}
	}
}
