/*
 * Pairs a color name with its packed ARGB value.
 */
namespace System.Windows.Media
{
	public struct ColorMapping
	{
		public string Name;
		public uint ARGB;

		public ColorMapping (string name, uint argb)
		{
			this.Name = name;
			this.ARGB = argb;
		}
	}
}
