using System;

namespace System.ComponentModel
{
	/// <summary>
	/// Variation of ImageSizeAttribute specific to stock images.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property)]
	public class StockImageSizeAttribute : Attribute
	{
		/// <summary>
		/// Starts as Stock16 unless the other constructor supplies a size.
		/// </summary>
		private StockImageSizeAttribute.StockSize _size;

		/// <summary>
		/// Initializes a new instance of StockImageSizeAttribute with a default size of Stock16.
		/// </summary>
		public StockImageSizeAttribute() 
		{
			_size = StockImageSizeAttribute.StockSize.Stock16;
		}

		/// <summary>
		/// Initializes a new instance of StockImageSizeAttribute with the specified size.
		/// </summary>
		public StockImageSizeAttribute(StockImageSizeAttribute.StockSize size) 
		{ 
			_size = size;
		}

		/// <summary>
		/// Virtual with a protected setter, so derived attributes may report or assign a different
		/// size than the one given at construction.
		/// </summary>
		public virtual StockImageSizeAttribute.StockSize Size
		{
			get
			{
				return _size;
			}

			protected set
			{
				_size = value;
			}
		}

		/// <summary>
		/// Available sizes
		/// </summary>
		public enum StockSize
		{
			/// <summary>
			/// 16x16 pixel stock image
			/// </summary>
			Stock16,
			/// <summary>
			/// 24x24 pixel stock image
			/// </summary>
			Stock24,
			/// <summary>
			/// 32x32 pixel stock image
			/// </summary>
			Stock32,
			/// <summary>
			/// 48x48 pixel stock image
			/// </summary>
			Stock48
		}
	}
}
