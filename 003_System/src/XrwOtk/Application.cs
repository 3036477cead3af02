using System;
using System.Collections.Generic;

using OpenTK;
using OpenTK.Platform;
using OpenTK.Graphics;

namespace XrwOtk
{
	/// <summary>
	/// This is a minimalistic approach to replace MS Application. Will be extended as soon needed.
	/// </summary>
	public class Application : ApplicationBase
	{
		/// <summary>
		/// Once set, it is not allowed to modify the window any more.
		/// </summary>
		protected System.Windows.Controls.Window _mainWindow = null;

		/// <summary>
		/// If one window is created, it has to be registered so it becomes available within the Run method.
		/// </summary>
		protected List<System.Windows.Controls.WindowBase> _createdWindows = new List<System.Windows.Controls.WindowBase>();

		public Application()
		{
			_currentApplication = this;
		}

		public static System.Windows.Controls.Window CurrentMainWindow
		{
			get
			{
				return Application.Current == null ? null : Application.Current.MainWindow;
			}
		}

		public System.Windows.Controls.Window MainWindow
		{
			get
			{
				return _mainWindow;
			}
			internal set
			{
				// Only null to window or window to null is allowed; swapping one window for
				// another throws.
				if (_mainWindow != null && value != null)
				{
					throw new InvalidOperationException("Unable to change main window after first initialization.");
				}

				_mainWindow = value;

				if (_mainWindow != null)
				{
					// IPC management for utilities ..
					X11.XWindowAttributeMask attributes = X11.XWindowAttributeMask.CWEventMask;
					X11.XSetWindowAttributes attr = new X11.XSetWindowAttributes();
					attr.event_mask = (X11.TLong)(long)X11.EventMask.PropertyChangeMask;

					// A 10x10 window that is never mapped; its PropertyChangeMask event mask lets
					// property changes on it be received for messaging.
					IntPtr handle = X11.X11lib.XCreateWindow(_mainWindow.Display, _mainWindow.RootHandle, (X11.TInt)10, (X11.TInt)10, (X11.TUint)10, (X11.TUint)10, (X11.TUint)0, (X11.TInt)0, X11.XWindowClass.CopyFromParent, IntPtr.Zero, attributes, ref attr);

					// If an IPC window already exists, the X window just created is not stored in
					// it.
					if (_ipcWindow == null)
					{
						_ipcWindow = new OpenFW.Platform.X11.IpcWindow(_mainWindow.Display, _mainWindow.Screen, _mainWindow.RootHandle, handle);
					}
				}
				else if (_ipcWindow != null)
				{
					// Clearing the main window destroys the helper X window and drops the IPC
					// wrapper.
					if (_ipcWindow.Display != IntPtr.Zero && _ipcWindow.Handle != IntPtr.Zero)
					{
						X11.X11lib.XDestroyWindow(_ipcWindow.Display, _ipcWindow.Handle);
					}

					_ipcWindow = null;
				}
			}
		}

		internal System.Windows.Controls.WindowBase RecentlyCreatedWindow
		{
			get
			{
				// The last registered window, or null when none are registered.
				return _createdWindows.Count > 0 ? _createdWindows[_createdWindows.Count - 1] : null;
			}
		}

		internal void RegisterCreatedWindow(System.Windows.Controls.WindowBase w)
		{
			if (w != null)
			{
				_createdWindows.Add(w);
			}
			else
			{
				throw new ArgumentNullException("w");
			}
		}

		internal void UnregisterCreatedWindow(System.Windows.Controls.WindowBase w)
		{
			if (w != null)
			{
				// Removes only the first occurrence; removing a window that was never registered
				// does nothing.
				_createdWindows.Remove(w);
			}
			else
			{
				throw new ArgumentNullException("w");
			}
		}
	}
}
