using OpenTK.Graphics;

namespace OpenTK.Helper
{
	/// <summary>
	/// If ever needed.
	/// </summary>
	public struct ColorMapping
	{
		public string Name;
		/// <summary>
		/// Stored as an int with no format enforced by this struct.
		/// </summary>
		public int RGB;

		public ColorMapping(string name, int rgb)
		{
			Name = name;
			RGB = rgb;
		}
	}
}
