namespace XrwOtk
{
	/// <summary>
	/// To access non-abstract Application methods in an abstract manner.
	/// </summary>
	public abstract class ApplicationBase
	{
		/// <summary>
		/// Set by the Application constructor, so the latest created instance becomes Current.
		/// </summary>
		protected static ApplicationBase _currentApplication;

		/// <summary>
		/// Used for foreign window management.
		/// </summary>
		protected OpenFW.Platform.X11.IpcWindow _ipcWindow = null;

		protected ApplicationBase()
		{
		}

		#region Access

		public static Application Current
		{
			get
			{
				// Null until an Application has been created, or when the instance is another
				// ApplicationBase subclass.
				return _currentApplication as Application;
			}
		}

		#endregion Access

		#region Internal access

		internal OpenFW.Platform.X11.IpcWindow IpcWindow
		{
			get
			{
				return _ipcWindow;
			}
		}
		#endregion Access
	}
}
