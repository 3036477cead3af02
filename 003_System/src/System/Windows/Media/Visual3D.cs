namespace System.Windows.Media
{
	/// <summary>
	/// Base class of the elements of a 3D visual tree.
	/// </summary>
	public abstract class Visual3D : DependencyObject
	{
	}
}
