using OpenFW.FtUtil;

namespace System.Windows
{
	/// <summary>
	/// Extension methods for System.Windows.FontWeight
	/// </summary>
	public static class FontWeightExtensions
	{
		/// <summary>
		/// Returns a new instance of OpenFW.FtUtil.FtFontWeight based on a FontWeight
		/// </summary>
		public static FtFontWeight ToFtFontWeight(this FontWeight value)
		{
			// Converts through the integer weight so the toolkit's own weight type carries the
			// same numeric value.
			return FtFontWeight.FromInt(value.InternalWeight);
		}
	}
}
