namespace System.Windows.Media.Animation
{
	/// <summary>
	/// How a new animation of a property treats the ones already running on it.
	/// </summary>
	public enum HandoffBehavior
	{
		/// <summary>
		/// The new animation replaces the running ones.
		/// </summary>
		SnapshotAndReplace = 0,

		/// <summary>
		/// The new animation is added to the running ones.
		/// </summary>
		Compose = 1
	}
}
