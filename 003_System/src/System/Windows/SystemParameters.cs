/*
 * Reports system display settings, with high contrast always reported as off.
 */
namespace System.Windows
{
	public static class SystemParameters
	{
		public static bool HighContrast
		{
			get { return false; }
		}
	}
}
