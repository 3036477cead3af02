namespace System.Windows
{
	/// <summary>
	/// This is a base, which enables any UIElement3D to use UIElement3D's functionality.
	/// </summary>
	public class UIElement3D : System.Windows.Media.Visual3D
	{
		/// <summary>
		/// See UIElement.cs in WPF, it is used in that class only once.
		/// </summary>
		internal virtual DependencyObject GetUIParentCore()
		{
			// Returns null here, so this type never reports a UI parent of its own.
			return null;
		}
	}
}
