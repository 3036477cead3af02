using System;
using System.Threading;
using OpenTK;
using OpenTK.Helper;

namespace System.Windows.Controls
{
	/// <summary>
	/// Provides the single main window of the application.
	/// </summary>
	public class Window : WindowBase
	{
		/// <summary>
		/// This flag is static, so once a window has been constructed, no further Window can be
		/// created for the rest of the process.
		/// </summary>
		static bool _created;

		static Window()
		{
			// Nothing created yet
			_created = false;
		}

		/// <summary>
		/// Initializes a new instance of the Window class.
		/// </summary>
		public Window() : base(600, 450, "OpenTK Native Window")
		{

			// Determine if a window was already created
			if (_created)
			{
				// The flag is set only after the base constructor has run, so a failure in
				// WindowBase does not block a later attempt.
				throw new NotSupportedException(typeof(Window).Name + "::ctr() Can not create multiple instances per application.");
			}

			// Record the creation of a window
			_created = true;

			// Set the main window of the application
			XrwOtk.ApplicationBase.Current.MainWindow = this;

		}

		/// <summary>
		/// Shows the window and runs its message loop until it is closed.
		/// </summary>
		public virtual void Show()
		{
			// Resize the window
			this.Arrange(new Rect(0, 0, this.Width, this.Height));

			// Show the window
			_glWindow.Visible = true;

			// The loop blocks the calling thread until the native window no longer exists, and
			// sleeps whenever ProcessMessage returns false.
			while (_glWindow.Exists)
			{

				if (!ProcessMessage())
				{
					Thread.Sleep(SLEEP_ON_NO_DISPLAY_VALIDATION);
				}
			}

			// Clean up the GUI thread
			GuiThreadDispatcher disp = GuiThreadDispatcher.CurrentDispatcher;
			// Pending dispatcher work is run once more after the loop exits.
			disp.Dispatch();
		}
	}
}
