namespace System.Windows.Media
{
	/// <summary>
	/// Predefined brushes; the named colors themselves are in Colors.
	/// </summary>
	public static class Brushes
	{
	}
}
