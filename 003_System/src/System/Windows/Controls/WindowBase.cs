/*
 * Hosts a framework window on an OpenTK NativeWindow over X11, with an OpenGL context, and turns
 * native window events into the framework's layout, rendering and input calls. The constructor
 * creates the native window and the GL context and attaches the handlers, and Dispose detaches
 * them and releases both. Each call to ProcessMessage makes the context current and handles at
 * most one clipboard selection event from the application's IPC window. It then pumps the native
 * events, raises Idle and re-arranges and redraws when the window is invalidated. Mouse and key
 * handlers hit-test the visual tree or use the keyboard focus, and call the element handlers
 * directly.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Input;
using OpenTK;
using OpenTK.Graphics;
using OpenTK.Platform;
using X11;
using XrwOtk;
using XrwOtk.Properties;
using OpenFW.GlUtil;
using OpenFW.Platform.X11;

namespace System.Windows.Controls
{
	public abstract class WindowBase
		:
		ContentControl,
		IDisposable
	{

		#region Fields
		/// <summary>
		/// Not read by any member of this class.
		/// </summary>
		protected static int SLEEP_ON_NO_DISPLAY_VALIDATION = 15;
		/// <summary>
		/// Set by derived windows. HasModalChild reads it through IsModal to block button and key
		/// input to parent windows.
		/// </summary>
		protected bool _isModal;

		/// <summary>
		/// Static, so one counter is shared by every window. Each ProcessMessage call on any window
		/// reports the current value to Idle and then adds one.
		/// </summary>
		private static long eventLoopCount = 0L;
		private bool _disposed = false;

		protected IGraphicsContext _context = null;
		protected GraphicsMode _glMode = null;
		protected NativeWindow _glWindow = null;

		/// <summary>
		/// Starts as true, so the first ProcessMessage that runs while the window exists arranges
		/// and shades it. OnResize and Invalidatate set it again.
		/// </summary>
		protected bool _invalidated = true;
		protected List<UIElement> _uiElements = new List<UIElement>();
		/// <summary>
		/// Remembers the element under the pointer from the previous mouse move. This lets
		/// HandleGlWindowMouseMove raise leave and enter only when the hovered element changes.
		/// </summary>
		protected FrameworkElement _lastMouseOverElement = null;
		/// <summary>
		/// Direct children only. HasModalChild walks this list recursively.
		/// </summary>
		protected List<WindowBase> _childWindows = new List<WindowBase>();

		protected HwndSource _sourceWindow = null;
		protected IntPtr _display = IntPtr.Zero;
		/// <summary>
		/// -1 means not yet known. The Screen getter throws while it stays negative.
		/// </summary>
		protected int _screen = -1;
		protected IntPtr _rootHandle = IntPtr.Zero;

		/// <summary>
		/// This list instance is handed to HwndSource in the constructor, so the source sees any
		/// hooks added to it later.
		/// </summary>
		private List<NativeWindowWrapperHook> _hooks = new List<NativeWindowWrapperHook>();
		#endregion

		#region Constructors/Destructor
		/// <summary>
		/// Creates the native window with the given client size and title, using a colour depth
		/// equal to the default display's bits per pixel, a 24-bit depth buffer and an 8-bit
		/// stencil buffer.
		/// </summary>
		protected WindowBase(
			int width = 600,
			int height = 450,
			String title = "OpenTK Native Window"
		)
		{
			bool useMultisampleGraphicsMode = false;
			GraphicsMode graphicsMode = null;
			// OpenTK must be initialised before any GraphicsMode, window or context is created.
			Toolkit.Init();
			try
			{
				if (!useMultisampleGraphicsMode)
				{
					// Single-sample mode: the last argument, the sample count, is 0.
					graphicsMode = new GraphicsMode(DisplayDevice.Default.BitsPerPixel, 24, 8, 0);
				}
				else
				{
					// Asks for 0, 2 and 4 samples in turn and keeps the last mode whose granted
					// sample count equals the request. If none matches, graphicsMode stays null.
					for (int aa = 0; aa <= 4; aa += 2)
					{
						GraphicsMode gm = new GraphicsMode(DisplayDevice.Default.BitsPerPixel, 24, 8, aa);
						if (gm.Samples == aa)
						{
							graphicsMode = gm;
						}
					}
				}
			}
			catch (Exception ex)
			{
				// If building a mode throws, the library's default mode is used instead.
				graphicsMode = GraphicsMode.Default;
			}
			this._glWindow = new NativeWindow(width, height, title, GameWindowFlags.Default, graphicsMode, DisplayDevice.Default);
			// Reads the X11 display, screen and root window from the native window's platform
			// info. The internal Display, Screen and RootHandle getters depend on these values.
			this._display = Reflections.GetX11Display(this._glWindow.WindowInfo);
			this._screen = Reflections.GetX11Screen(this._glWindow.WindowInfo);
			this._rootHandle = Reflections.GetX11RootHandle(this._glWindow.WindowInfo);
			// The HwndSource is built before the window is added as a root visual. The input
			// handlers later reach this source through PresentationSource.
			this._sourceWindow = new HwndSource(this._glWindow, this, this._hooks);
			VisualTreeHelper.AddRootVisual(this);
			this._glMode = graphicsMode;
			this._context = new GraphicsContext(graphicsMode, this._glWindow.WindowInfo);
			// The context must be current before LoadAll, which loads the GL entry points for it.
			this._context.MakeCurrent(this._glWindow.WindowInfo);
			(this._context as IGraphicsContextInternal).LoadAll();
			// Each handler attached here is detached again in Dispose, and the two lists must stay
			// in step.
			this._glWindow.Resize += this.HandleGlWindowResize;
			this._glWindow.MouseMove += this.HandleGlWindowMouseMove;
			this._glWindow.MouseDown += this.HandleGlWindowMouseDown;
			this._glWindow.MouseUp += this.HandleGlWindowMouseUp;
			this._glWindow.KeyDown += this.HandleGlWindowKeyDown;
			this._glWindow.KeyUp += this.HandleGlWindowKeyUp;
			this._glWindow.KeyPress += this.HandleGlWindowKeyPress;
			this._glWindow.Closing += this.HandleClosing;
			this._glWindow.Closed += this.HandleClosed;
			this._glWindow.WindowStateChanged += this.HandleWindowStateChanged;
			// Attaching HandleIdleTasks means Idle always has a handler until Dispose.
			// ProcessMessage relies on this when it raises Idle without a null check.
			Idle += HandleIdleTasks;
			this.SetValue(Control.BorderThicknessProperty, new Thickness(0.0));
			// Registers the window with the application. Dispose unregisters it.
			ApplicationBase.Current.RegisterCreatedWindow(this);
		}

		#endregion

		#region Events
		/// <summary>
		/// Raised by OnResize, which the native window's Resize event reaches through
		/// HandleGlWindowResize.
		/// </summary>
		public event EventHandler<EventArgs> Resize;
		#endregion

		#region Public Dispose-Methods
		/// <summary>
		/// Raised once for each ProcessMessage call that finds the native window still existing.
		/// The arguments carry the shared loop count.
		/// </summary>
		public event EventHandler<IdleEventArgs> Idle;

		/// <summary>
		/// Only the first call does any work, because _disposed guards it. The steps run in this
		/// order: unregister the window, detach the handlers, dispose the GL context, close the
		/// native window if it is still open, dispose the source, remove the root visual, then
		/// dispose the native window. Afterwards _glWindow, _context and _sourceWindow are null, so
		/// members that use them, such as ProcessMessage or Width, throw.
		/// </summary>
		public void Dispose()
		{
			if (this._disposed)
			{
				return;
			}
			ApplicationBase.Current.UnregisterCreatedWindow(this);
			this._glWindow.Resize -= this.HandleGlWindowResize;
			this._glWindow.MouseMove -= this.HandleGlWindowMouseMove;
			this._glWindow.MouseDown -= this.HandleGlWindowMouseDown;
			this._glWindow.MouseUp -= this.HandleGlWindowMouseUp;
			this._glWindow.KeyDown -= this.HandleGlWindowKeyDown;
			this._glWindow.KeyUp -= this.HandleGlWindowKeyUp;
			this._glWindow.KeyPress -= this.HandleGlWindowKeyPress;
			this._glWindow.Closing -= this.HandleClosing;
			this._glWindow.Closed -= this.HandleClosed;
			this._glWindow.WindowStateChanged -= this.HandleWindowStateChanged;
			Idle -= this.HandleIdleTasks;
			// The context is released while the native window it was created for still exists.
			if (this._context != null)
			{
				this._context.Dispose();
				this._context = null;
			}
			if (this._glWindow.Exists)
			{
				this._glWindow.Close();
			}
			this._sourceWindow.Dispose();
			this._sourceWindow = null;
			VisualTreeHelper.RemoveRootVisual(this);
			this._glWindow.Dispose();
			this._glWindow = null;
			this._disposed = true;
		}
		#endregion

		#region Public Properties

		/* X11 display handle */
		internal IntPtr Display
		{
			// Throws NullReferenceException instead of returning a zero handle. The same applies
			// to Handle, RootHandle and Screen.
			get
			{
				if (this._display == IntPtr.Zero) {
					throw( new NullReferenceException( "Property 'Display'." ) );
				}
				return this._display;
			}
		}

		/* Open GL handling */
		public IGraphicsContext GraphicsContext
		{
			get
			{
				return this._context;
			}
		}

		/* X11 handle */
		internal IntPtr Handle
		{
			get
			{
				// Read from the live native window each time, not cached, so it throws after
				// Dispose.
				IntPtr window = this._glWindow.WindowInfo.Handle;
				if (window == IntPtr.Zero) {
					throw( new NullReferenceException( "Property 'Handle'." ) );
				}
				return window;
			}
		}

		public bool Invalidated
		{
			get
			{
				return this._invalidated;
			}
		}

		public bool IsModal
		{
			get
			{
				return this._isModal;
			}
		}

		internal PresentationSource PresentationSource
		{
			get
			{
				return this._sourceWindow;
			}
		}

		/* X11 root window handle */
		internal IntPtr RootHandle
		{
			get
			{
				if (this._rootHandle == IntPtr.Zero) {
					throw( new NullReferenceException( "Property 'RootHandle'." ) );
				}
				return this._rootHandle;
			}
		}

		/* X11 screen */
		internal int Screen
		{
			get
			{
				if (this._screen < 0) {
					throw( new NullReferenceException( "Property 'Screen'." ) );
				}
				return this._screen;
			}
		}

		/* source window */
		internal HwndSource HwndSourceWindow
		{
			get
			{
				return this._sourceWindow;
			}
		}

		#endregion

		#region Property Overrides

		/// <summary>
		/// The native window's screen position. It reports position only and has no setter.
		/// </summary>
		public double XonScreen
		{
			get
			{
				return this._glWindow.X;
			}
		}

		public double YonScreen
		{
			get
			{
				return this._glWindow.Y;
			}
		}

		/// <summary>
		/// Always returns the native window's current client width. The setter ignores the value
		/// and only writes a warning.
		/// </summary>
		public override double Width
		{
			get
			{
				return this._glWindow.Width;
			}
			set
			{
				X11.Diagnostics.ConsoleMessageSink.WriteWarning((String) null, typeof(WindowBase).Name + "::Width. A window's width is controlled by the windows manager and can't be set.");
			}
		}

		/// <summary>
		/// Always returns the native window's current client height. Like Width, the setter only
		/// writes a warning.
		/// </summary>
		public override double Height
		{
			get
			{
				return this._glWindow.Height;
			}
			set
			{
				X11.Diagnostics.ConsoleMessageSink.WriteWarning((String) null, typeof(WindowBase).Name + "::Height. A window's height is controlled by the windows manager and can't be set.");
			}
		}
		#endregion

		#region Public Added Methods FrameworkWindow

		/// <summary>
		/// No duplicate check, so the same child can be added twice. RemoveChild then removes one
		/// occurrence per call.
		/// </summary>
		public void AddChild(WindowBase child)
		{
			this._childWindows.Add(child);
		}

		/// <summary>
		/// Only asks the native window to close, which raises Closing and Closed. It does not
		/// dispose anything.
		/// </summary>
		public virtual void Close()
		{
			this._glWindow.Close();
		}

		private void HandleIdleTasks(object sender, IdleEventArgs e)
		{
			// Because the counter is static, this call happens at most once in the whole process:
			// it runs for whichever window's ProcessMessage reports 25.
			if (e.LoopCount == 25)
			{
				XrwOtk.Properties.Resources.TryGetStockImage( "IMAGE_INFO_48" );
			}
		}

		public virtual void HandleClosing(object sender, CancelEventArgs e)
		{
			X11.Diagnostics.ConsoleMessageSink.WriteInfo( null, typeof(WindowBase).Name + "::HandleClosing() Handle closing request ({0}) ...", this.GraphicsContext.GetHashCode());
		}

		public virtual void HandleClosed(object sender, EventArgs e)
		{
			X11.Diagnostics.ConsoleMessageSink.WriteInfo( null, typeof(WindowBase).Name + "::HandleClosed() Handle finished closing ({0}) ...", this.GraphicsContext.GetHashCode());
		}

		public virtual void HandleWindowStateChanged(object sender, EventArgs e)
		{
		}

		public virtual void HandleFileDrop(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Depth-first search of the child windows. It returns true as soon as any child,
		/// grandchild or deeper descendant is modal. A window with no children returns false.
		/// </summary>
		public bool HasModalChild()
		{
			foreach (WindowBase wb in this._childWindows)
			{
				if (wb.IsModal || wb.HasModalChild())
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Handles one clipboard selection event for the application's IPC window. A
		/// SelectionRequest is answered in the requestor's property, followed by a SelectionNotify.
		/// A SelectionNotify is read back and either starts the data request or delivers the
		/// received text.
		/// </summary>
		private void HandleIpcEvent(IpcWindow ipcWindow, XEvent ev)
		{
			if (ev.type ==  XEventName.SelectionRequest) {
				XSelectionRequestEvent clientRequest = ev.SelectionRequestEvent;

				// The reply copies the requestor, selection, target, property and time from the
				// request. For an unhandled target it is still sent, but nothing is written to the
				// property.
				XEvent eventId = new XEvent();
				eventId.SelectionEvent.type = XEventName.SelectionNotify;
				eventId.SelectionEvent.display = clientRequest.display;
				eventId.SelectionEvent.requestor = clientRequest.requestor;
				eventId.SelectionEvent.selection = clientRequest.selection;
				eventId.SelectionEvent.target = clientRequest.target;
				eventId.SelectionEvent.property = clientRequest.property;
				eventId.SelectionEvent.time = clientRequest.time;

				if (clientRequest.target == ipcWindow.XA_TARGETS) {

					/* Notify Clipboard client about existing formats for the current type of selection */
					X11.Diagnostics.ConsoleMessageSink.WriteInfo( null, "SelectionRequest: XA_TARGETS");
					// Xlib passes format-32 property data as an array of C longs, one per item.
					// The TARGETS list is therefore laid out with a stride of IntPtr.Size: three
					// atoms take 3 × 8 = 24 bytes on a 64-bit system.
					IntPtr atomArray = Marshal.AllocHGlobal( 3 * IntPtr.Size);
					Marshal.WriteIntPtr(atomArray, (int) ((0 * IntPtr.Size)), ipcWindow.XA_TARGETS);	//  we support TARGET format
					Marshal.WriteIntPtr(atomArray, (int) ((1 * IntPtr.Size)), ipcWindow.XA_STRING);	//  we also support STRING
					Marshal.WriteIntPtr(atomArray, (int) ((2 * IntPtr.Size)), ipcWindow.XA_UTF8_STRING);	//  we also support UTF8_STRING

					// Writes the three-atom list as type ATOM, format 32, replacing any existing
					// value (mode 0).
					X11lib.XChangeProperty(
						clientRequest.display, 
						clientRequest.requestor, 
						clientRequest.property, 
						XAtoms.XA_ATOM, 
						(TInt) 32, 
						(TInt) 0, 
						atomArray, 
						(TInt) 3
					);
					Marshal.FreeHGlobal( atomArray );
				}
				else if (clientRequest.target == ipcWindow.XA_TIMESTAMP) {

					X11.Diagnostics.ConsoleMessageSink.WriteInfo( null, "SelectionRequest: XA_TIMESTAMP");
					X11.Diagnostics.ConsoleMessageSink.WriteInfo( null, this.GetType().Name + "::ProcessMessage () Provide requested format '{0}', that is acquired by a 'SelectionRequest' event.", "TIMESTAMP");

					// The time is written as a single 64-bit value, and the item count passed
					// below follows from dataLength.
					Int32 dataLength = 8;
					IntPtr data = Marshal.AllocHGlobal(dataLength);
					if (dataLength == 4) {
						Marshal.WriteInt32(data, (int) X11lib.CurrentTime);
					}
					else {
						Marshal.WriteInt64(data, (long) X11lib.CurrentTime);
					}

					X11lib.XChangeProperty(
						clientRequest.display, 
						clientRequest.requestor, 
						clientRequest.property, 
						clientRequest.target, 
						(TInt) 32, 
						(TInt) 0, 
						data, 
						(TInt) (dataLength == 8 ? 1 : 2)
					);

					Marshal.FreeHGlobal( data );
				}

				else if (clientRequest.target == ipcWindow.XA_UTF8_STRING || clientRequest.target == ipcWindow.XA_STRING) {

					X11.Diagnostics.ConsoleMessageSink.WriteInfo( null, this.GetType().Name + "::ProcessMessage () Provide requested format '{0}', that is acquired by a 'SelectionRequest' event.", (clientRequest.target == ipcWindow.XA_STRING ? "STRING" : "UTF8_STRING"));

					// Encodes the current clipboard text as UTF-8, for STRING as well. The property
					// length is the byte count, not the character count. For example, "ä" gives 2
					// bytes and a length of 2.
					Byte[] data = Encoding.UTF8.GetBytes( Clipboard.ClipboardbufferText );
					// A byte is one byte in size, so the allocation is data.Length bytes. The
					// buffer is freed right after XChangeProperty, which has by then taken its
					// copy.
					IntPtr clipboardBuffer = Marshal.AllocHGlobal( Marshal.SizeOf( typeof(byte) ) * data.Length );
					Marshal.Copy(data, 0, clipboardBuffer, data.Length);
				
					X11lib.XChangeProperty(
						clientRequest.display, 
						clientRequest.requestor, 
						clientRequest.property, 
						clientRequest.target, 
						(TInt) 8, 
						(TInt) 0, 
						clipboardBuffer, 
						(TInt) data.Length
					);
					Marshal.FreeHGlobal(clipboardBuffer);
				}

				else {

					// anything else through the unhandled pool
					IntPtr ptrName = X11lib.XGetAtomName(clientRequest.display, (IntPtr) clientRequest.target);
					String targetname = Marshal.PtrToStringAuto( ptrName );
					X11lib.XFree(ptrName);
					X11.Diagnostics.ConsoleMessageSink.WriteWarning( null, this.GetType().Name + "::ProcessMessage () Unhandled requested format '{0}', that is acquired by a 'SelectionRequest' event.", targetname);
				}

				// Send event, since signaled by EventMask = NoEventMask
				X11lib.XSendEvent(
					clientRequest.display, 
					clientRequest.requestor, 
					(TBoolean) XBool.True, 
					(TLong) 0L, 
					ref eventId
				);
			}

			else if (ev.type == XEventName.SelectionNotify) {
				XSelectionEvent sev = ev.SelectionEvent;
				IntPtr receivingProp = ipcWindow.OTK_DATA_PROP;

				// A reply to a TARGETS request. The offered formats are read from
				// OTK_TARGETS_PROP, and the real data is then requested in the best format found.
				if (sev.target == ipcWindow.XA_TARGETS) {

					#region Get Property OTK_TARGETS_PROP
					IntPtr receivingTargetProp = ipcWindow.OTK_TARGETS_PROP;

					IntPtr actualType = IntPtr.Zero;
					TInt actualFormat = (TInt) 0;
					TUlong numberOfItems = (TUlong) 0;
					TUlong bytesAfter = (TUlong) 0;
					// XGetWindowProperty counts this length in 32-bit units, so at most 4096 of
					// them are read. A longer list is cut off, and the remainder shows up in
					// bytesAfter.
					TLong length = (TLong) 4096L;
					IntPtr propertyItems = IntPtr.Zero;

					TInt result = X11lib.XGetWindowProperty(
						sev.display,
						sev.requestor,
						receivingTargetProp,
						(TLong) 0L,	
						length, 
						true,		// the property is deleted after reading
						IpcWindow.AnyPropertyType,
						ref actualType,
						ref actualFormat,
						ref numberOfItems,
						ref bytesAfter, 
						ref propertyItems
					);

					// On failure the method returns at once. This also skips the second block that
					// reads the data property.
					if (result != (TInt) 0) {
						X11.Diagnostics.ConsoleMessageSink.WriteError( null, this.GetType().Name + "::ProcessMessage () Failed to get the property for SelectionNotify event containing the supprted clipboard data formats!");
						X11lib.XFree(propertyItems);
						return;
					}

					bool hasUTF8 = false, hasSTRING = false;
					// Only an ATOM-typed, non-empty list is scanned. Each atom sits in a
					// long-sized slot, which matches the stride used when TARGETS is answered
					// above.
					if ((actualType == XAtoms.XA_ATOM) && (((ulong)(long) numberOfItems) > 0)) {
						IntPtr[] atoms = new IntPtr[(int) numberOfItems];
						for (int loop = 0; loop < (int) numberOfItems; loop++) {
							atoms[loop] = Marshal.ReadIntPtr(propertyItems, loop * IntPtr.Size);
							if (atoms[loop] == ipcWindow.XA_UTF8_STRING) {
								hasUTF8 = true;
							}
							if (atoms[loop] == ipcWindow.XA_STRING) {
								hasSTRING = true;
							}
						}
					}
					X11lib.XFree(propertyItems);
					X11lib.XDeleteProperty(sev.display, sev.requestor, receivingTargetProp);
					// trigger requesting the actual data, since target == XA_TARGETS
					if (hasUTF8) {
					    Clipboard.RequestData(ipcWindow.XA_UTF8_STRING, receivingProp, sev.time);
					}
					else if (hasSTRING) {
					    Clipboard.RequestData(ipcWindow.XA_STRING, receivingProp, sev.time);
					}
					#endregion
				}

				// Checked independently of the block above. It runs whenever the notification
				// names the data property, and it delivers the clipboard text.
				if (sev.property == receivingProp) {
					#region Get Property
					IntPtr actualType = IntPtr.Zero;
					TInt actualFormat = (TInt) 0;
					TUlong numberOfItems = (TUlong) 0L;
					TUlong bytesAfter = (TUlong) 0L;
					TLong length = (TLong) 4096L;
					IntPtr propertyItems = IntPtr.Zero;

					TInt result = X11lib.XGetWindowProperty(
						sev.display,
						sev.requestor,
						receivingProp,
						(TLong) 0L,	
						length, 
						true,		// the property is deleted after reading
						IpcWindow.AnyPropertyType,
						ref actualType,
						ref actualFormat,
						ref numberOfItems,
						ref bytesAfter, 
						ref propertyItems
					);

					if (result != (TInt) 0) {
						X11.Diagnostics.ConsoleMessageSink.WriteError( null, this.GetType().Name + "::ProcessMessage () Failed to get the property for SelectionNotify event containing the clipboard value!");
						X11lib.XFree(propertyItems);
						return;
					}

					// receive clipboard
					if ((actualType == ipcWindow.XA_UTF8_STRING) || (actualType == ipcWindow.XA_STRING)) {
						String receivedText;
						if (actualType == ipcWindow.XA_UTF8_STRING) {
							// For format-8 data numberOfItems is the byte count, so exactly that
							// many bytes are decoded as UTF-8.
							Byte[] buffer = new Byte[(int) numberOfItems];
							Marshal.Copy(propertyItems, buffer, 0, (int) numberOfItems);
							receivedText = Encoding.UTF8.GetString(buffer);
						}
						else {
							// Xlib ends returned property data with a zero byte, which lets the
							// STRING value be read as a terminated string.
							receivedText = Marshal.PtrToStringAuto(propertyItems);
						}
						// The received text goes to the clipboard's result callback when one is
						// set. Otherwise it is dropped, and the property is still deleted below.
						ClipboardGetResultDelegate clipboardGetResult = X11Clipboard.TreatClipboardResultDelegate;
						if (clipboardGetResult != null) {
							clipboardGetResult( receivedText );
						}
					}
					X11lib.XFree(propertyItems);
					X11lib.XDeleteProperty(sev.display, sev.requestor, receivingProp);
					#endregion
				}
			}
		}

		/// <summary>
		/// Runs one step of the window's loop. It returns false if the native window no longer
		/// exists or nothing was redrawn. It returns true when an invalidated window was arranged
		/// and shaded.
		/// </summary>
		public bool ProcessMessage()
		{
			if (!this._glWindow.Exists) {
				return false;
			}

			// Several windows can share the thread, so this window's context is made current
			// before any events are handled.
			if (!this._context.IsCurrent)
			{
				this._context.MakeCurrent(this._glWindow.WindowInfo);
			}

			/* Handle Clip_Board-ipc-Messages */
			IpcWindow ipcWindow = ApplicationBase.Current.IpcWindow;
			if (ipcWindow != null) {
				XEvent eMessage = new XEvent();
				// Clipboardevents
				if (
					(X11lib.XCheckTypedWindowEvent(ipcWindow.Display, ipcWindow.Handle, XEventName.SelectionNotify, ref eMessage) == (TBoolean) XBool.True) ||
					(X11lib.XCheckTypedWindowEvent(ipcWindow.Display, ipcWindow.Handle, XEventName.SelectionRequest, ref eMessage) == (TBoolean) XBool.True)
				) {
					this.HandleIpcEvent( ipcWindow, eMessage );
				}
			}

			// Dispatches the queued native events to the handlers attached in the constructor.
			// These handlers can close the window or set _invalidated.
			this._glWindow.ProcessEvents();
			this.Idle(this, new IdleEventArgs(WindowBase.eventLoopCount));
			WindowBase.eventLoopCount++;

			// Exists is checked again because the events just processed can have closed the
			// window.
			if (this._invalidated && this._glWindow.Exists)
			{
				if (!this._context.IsCurrent)
				{
					this._context.MakeCurrent(this._glWindow.WindowInfo);
				}
				// Layout runs only when it is marked dirty or has never run. The window is
				// arranged at (0, 0) with its current native size, for example 600 × 450 for a
				// default-sized window.
				if (this.ArrangeDirty || this.NeverArranged)
				{
					Rect newBounds = new Rect(0, 0, this.Width, this.Height);
					this.Arrange(newBounds);
				}
				// Shading ends in OnShade, which flushes GL and swaps buffers. The flag is cleared
				// only after that, so one invalidation gives one frame.
				this.UpdateShade();
				this._invalidated = false;
				return true;
			}
			return false;
		}

		public void RemoveChild(WindowBase child)
		{
			this._childWindows.Remove(child);
		}

		/// <summary>
		/// Only marks the window. The redraw happens on the next ProcessMessage call.
		/// </summary>
		public void Invalidatate()
		{
			this._invalidated = true;
		}

		/// <summary>
		/// Raises Resize before setting the flag, so handlers see the new native size and the next
		/// ProcessMessage re-arranges against it.
		/// </summary>
		public void OnResize()
		{
			EventHandler<EventArgs> resize = this.Resize;
			if (resize != null)
			{
				resize(this, new EventArgs());
			}
			this._invalidated = true;
		}

		#endregion

		#region Protected/Private Overridable Methods FrameworkWindow

		/// <summary>
		/// Queues the frame's GL setup ahead of the content from base.OnRender. It clears colour
		/// and depth to LightSalmon and resets both matrices to identity. It then sets an
		/// orthographic projection with top 0 and bottom equal to the height, so y grows downward
		/// like the mouse coordinates. For a 600 × 450 window, (0, 0) is the top-left pixel and
		/// (600, 450) the bottom-right.
		/// </summary>
		protected override void OnRender(RenderContext rc)
		{
			this._drawingContent.Push(new GlCmdClearColor4b(System.Drawing.Color.LightSalmon.R, System.Drawing.Color.LightSalmon.G, System.Drawing.Color.LightSalmon.B, System.Drawing.Color.LightSalmon.A));
			this._drawingContent.Push(new GlCmdClear(global::OpenTK.Graphics.OpenGL.ClearBufferMask.ColorBufferBit | global::OpenTK.Graphics.OpenGL.ClearBufferMask.DepthBufferBit));
			// OpenGL default matrices
			this._drawingContent.Push(new GlCmdMatrixMode(global::OpenTK.Graphics.OpenGL.MatrixMode.Projection));
			this._drawingContent.Push(new GlCmdLoadIdentity());
			this._drawingContent.Push(new GlCmdMatrixMode(global::OpenTK.Graphics.OpenGL.MatrixMode.Modelview));
			this._drawingContent.Push(new GlCmdLoadIdentity());
			// OpenGL default projection
			this._drawingContent.Push(new GlCmdOrthoFromIndividualValues(0, this._glWindow.Width, this._glWindow.Height, 0, -1, 1)); 
			// OpenGL default viewport
			this._drawingContent.Push(new GlCmdViewportFromIndividualValues(0, 0, this._glWindow.Width, this._glWindow.Height));
			base.OnRender(rc);
		}

		/// <summary>
		/// The base drawing is issued first. GL is then flushed and the back buffer swapped to show
		/// the finished frame.
		/// </summary>
		protected override void OnShade(DrawingContext dc)
		{
			base.OnShade(dc);
			OpenTK.Graphics.OpenGL.GL.Flush();
			this._context.SwapBuffers();
		}

		#endregion

		#region Protected/Private GlWindow Events

		/// <summary>
		/// Sets the Resize and invalidation path through OnResize and also invalidates the visual
		/// itself.
		/// </summary>
		private void HandleGlWindowResize(object sender, EventArgs e)
		{
			this.OnResize();
			this.InvalidateVisual();
		}

		/// <summary>
		/// Unlike the button and key handlers, this one is not blocked by a modal child window. Hit
		/// testing uses the same flag pair as the focus lookup in HandleGlWindowMouseDown.
		/// </summary>
		private void HandleGlWindowMouseMove(object sender, OpenTK.Input.MouseMoveEventArgs e)
		{
			FrameworkElement hoveredElement = 
				VisualTreeHelper.HoveredFrameworkElement( 
					this, 
					new Point(e.Position.X, (double)e.Position.Y), 
					false, 
					true
				);

			// With nothing under the pointer, the handler returns early. No leave event is raised
			// and _lastMouseOverElement keeps its old value.
			if (hoveredElement == null) {
				return;
			}

			InputManager inputManager = InputManager.Current;
			if (inputManager == null) {
				return;
			}
			MouseDevice d = inputManager.PrimaryMouseDevice;
			if (d == null) {
				return;
			}

			// Every event built here is stamped with X11lib.CurrentTime cast to int, not with the
			// time of the native event.
			var timestamp = (int) X11lib.CurrentTime;
			MouseEventArgs mouseEventArgs = new MouseEventArgs(
				d, 
				timestamp
			);
			mouseEventArgs.SetPosition( new Point(e.Position.X, (double)e.Position.Y), this );

			if (
				(this._lastMouseOverElement != hoveredElement) ||
				(hoveredElement != null) 
			) {
				WindowBase rootWindow = VisualTreeHelper.RootWindow( this._lastMouseOverElement );
				if ((rootWindow != null) && (rootWindow.PresentationSource != null)) {
					RawMouseInputReport rawMouseInputReport = new RawMouseInputReport(
						rootWindow.PresentationSource, 
						InputType.Mouse, 
						InputMode.Foreground, 
						e.Position.X, 
						e.Position.Y, 
						timestamp
					);
					inputManager.InvokePreNotifyInput(
						rootWindow, 
						new NotifyInputEventArgs( rawMouseInputReport )
					);
				}

				// When the hovered element changes, the old element gets leave before the new one
				// gets enter. The new element is then remembered, so enter is raised once per
				// change.
				if (this._lastMouseOverElement != hoveredElement) {
					if (this._lastMouseOverElement != null) {
						this._lastMouseOverElement.OnMouseLeave( mouseEventArgs );
					}
					if (hoveredElement != null) {
						hoveredElement.OnMouseEnter( mouseEventArgs );
					}
					this._lastMouseOverElement = hoveredElement;
				}

				if (hoveredElement != null) {
					hoveredElement.OnMouseMove( mouseEventArgs );
				}
			}
		}

		/// <summary>
		/// Returns without effect while any descendant window is modal.
		/// </summary>
		private void HandleGlWindowMouseDown(object sender, OpenTK.Input.MouseButtonEventArgs e)
		{
			if (this.HasModalChild()) {
				return;
			}

			// The first hit test only decides which element gets the focus.
			FrameworkElement hoveredElement = 
				VisualTreeHelper.HoveredFrameworkElement( 
					this, 
					new Point(e.Position.X, (double)e.Position.Y), 
					false, 
					true /* evaluate for focus */
				);

			if (hoveredElement != null) {
				hoveredElement.Focus();
			}

			// The second hit test uses the mouse-down flag and can find a different element from
			// the focus lookup. That element receives the button events.
			hoveredElement = 
				VisualTreeHelper.HoveredFrameworkElement( 
					this,
					new Point(e.Position.X, (double)e.Position.Y),
					true /*evaluate for mouse-down */, 
					false
				);


			if (hoveredElement == null) {
				return;
			}

			InputManager inputManager = InputManager.Current;
			if (inputManager == null) {
				return;
			}
			MouseDevice d = inputManager.PrimaryMouseDevice;
			if (d == null) {
				return;
			}

			var timestamp = (int) X11lib.CurrentTime;
			MouseButtonEventArgs mouseButtonEventArgs = new MouseButtonEventArgs(
				d, 
				timestamp,
				X11MouseDevice.ToWindows( e.Button )
			);
			mouseButtonEventArgs.SetPosition( new Point(e.Position.X, (double)e.Position.Y), this );

			if (hoveredElement != null) {
				WindowBase rootWindow = VisualTreeHelper.RootWindow( hoveredElement );
				if ((rootWindow != null) && (rootWindow.PresentationSource != null)) {
					RawMouseInputReport rawMouseInputReport = new RawMouseInputReport(
						rootWindow.PresentationSource, 
						InputType.Mouse, 
						InputMode.Foreground, 
						e.Position.X, 
						e.Position.Y, 
						timestamp
					);
					inputManager.InvokePreNotifyInput(
						rootWindow, 
						new NotifyInputEventArgs( rawMouseInputReport )
					);
				}
				// Left and right buttons get their specific handler before the generic
				// OnMouseDown. Any other button gets only OnMouseDown.
				if (e.Button == OpenTK.Input.MouseButton.Left) {
					hoveredElement.OnMouseLeftButtonDown( mouseButtonEventArgs );
				}
				else if (e.Button == OpenTK.Input.MouseButton.Right) {
					hoveredElement.OnMouseRightButtonDown( mouseButtonEventArgs );
				}

				hoveredElement.OnMouseDown( mouseButtonEventArgs );
			}
		}

		/// <summary>
		/// Blocked by modal children like mouse-down. The target is hit-tested again at release.
		/// </summary>
		private void HandleGlWindowMouseUp(object sender, OpenTK.Input.MouseButtonEventArgs e)
		{
			if (this.HasModalChild()) {
				return;
			}

			FrameworkElement hoveredElement = 
				VisualTreeHelper.HoveredFrameworkElement(
					this, 
					new Point(e.Position.X, (double)e.Position.Y), 
					true,  /*evaluate for mouse-down */
					false
				);

			if (hoveredElement == null) {
				return;
			}

			InputManager inputManager = InputManager.Current;
			if (inputManager == null) {
				return;
			}
			MouseDevice d = inputManager.PrimaryMouseDevice;
			if (d == null) {
				return;
			}

			var timestamp = (int) X11lib.CurrentTime;
			MouseButtonEventArgs mouseButtonEventArgs = new MouseButtonEventArgs(
				d, 
				timestamp,
				X11MouseDevice.ToWindows( e.Button )
			);
			mouseButtonEventArgs.SetPosition( new Point(e.Position.X, (double)e.Position.Y), this );

				if (hoveredElement != null) {
					WindowBase rootWindow = VisualTreeHelper.RootWindow( hoveredElement );
					if ((rootWindow != null) && (rootWindow.PresentationSource != null)) {
						RawMouseInputReport rawMouseInputReport = new RawMouseInputReport(
							rootWindow.PresentationSource, 
							InputType.Mouse, 
							InputMode.Foreground, 
							e.Position.X, 
							e.Position.Y, 
							timestamp
						);
						inputManager.InvokePreNotifyInput(
							rootWindow, 
							new NotifyInputEventArgs( rawMouseInputReport )
						);
					}

					// The release order is the specific left or right handler, then OnMouseUp. A
					// ButtonBase at the release point then gets OnClick with the native event
					// arguments.
					if (e.Button == OpenTK.Input.MouseButton.Left) {
						hoveredElement.OnMouseLeftButtonUp( mouseButtonEventArgs );
					}
					else if (e.Button == OpenTK.Input.MouseButton.Right) {
						hoveredElement.OnMouseRightButtonUp( mouseButtonEventArgs );
					}
					hoveredElement.OnMouseUp( mouseButtonEventArgs );

					// Clicked event
					if (hoveredElement is ButtonBase) {
						(hoveredElement as ButtonBase).OnClick( e );
					}
				}
		}

		/// <summary>
		/// Key events go to the element holding keyboard focus, not to anything under the pointer.
		/// Input is dropped while a modal child exists or nothing has focus.
		/// </summary>
		private void HandleGlWindowKeyDown(object sender, OpenTK.Input.KeyboardKeyEventArgs e)
		{
			if (this.HasModalChild()) {
				return;
			}
			IInputElement focusElement = Keyboard.FocusedElement;
			if (focusElement == null) {
				return;
			}

			InputManager inputManager = InputManager.Current;
			if (inputManager == null) {
				return;
			}
			KeyboardDevice d = inputManager.PrimaryKeyboardDevice;
			if (d == null) {
				return;
			}
			// If the keyboard device has no target, this window is forced as its target before the
			// event arguments are built.
			if (d.Target == null) {
				d.ForceTarget = this;
			}
			var timestamp = (int) X11lib.CurrentTime;
			KeyEventArgs keyEventArgs = new KeyEventArgs(
				d,
				this._sourceWindow,
				timestamp,
				e.ScanCode,
				e.Keyboard
			);

			WindowBase rootWindow = VisualTreeHelper.RootWindow( focusElement as UIElement );
			if ((rootWindow != null) && (rootWindow.PresentationSource != null)) {
				RawKeyboardInputReport rawKeyboardInputReport = new RawKeyboardInputReport(
					rootWindow.PresentationSource,
					InputType.Keyboard,
					InputMode.Foreground,
					timestamp
				);
				// Raw input is reported to the focused element's root window first. The focused
				// element then gets OnPreviewKeyDown followed by OnKeyDown.
				InputManager.Current.InvokePreNotifyInput(
					rootWindow, 
					new NotifyInputEventArgs( rawKeyboardInputReport )
				);
			}

			(focusElement as UIElement).OnPreviewKeyDown( keyEventArgs );
			(focusElement as UIElement).OnKeyDown( keyEventArgs );
		}

		/// <summary>
		/// Same path as HandleGlWindowKeyDown, ending in OnPreviewKeyUp followed by OnKeyUp on the
		/// focused element.
		/// </summary>
		private void HandleGlWindowKeyUp(object sender, OpenTK.Input.KeyboardKeyEventArgs e)
		{
			if (this.HasModalChild()) {
				return;
			}
			IInputElement focusElement = Keyboard.FocusedElement;
			if (focusElement == null) {
				return;
			}

			InputManager inputManager = InputManager.Current;
			if (inputManager == null) {
				return;
			}
			KeyboardDevice d = inputManager.PrimaryKeyboardDevice;
			if (d == null) {
				return;
			}
			if (d.Target == null) {
				d.ForceTarget = this;
			}
			var timestamp = (int) X11lib.CurrentTime;
			KeyEventArgs keyEventArgs = new KeyEventArgs(
				d,
				this._sourceWindow,
				timestamp,
				e.ScanCode,
				e.Keyboard
			);
			WindowBase rootWindow = VisualTreeHelper.RootWindow( focusElement as UIElement );
			if ((rootWindow != null) && (rootWindow.PresentationSource != null)) {
				RawKeyboardInputReport rawKeyboardInputReport = new RawKeyboardInputReport(
					rootWindow.PresentationSource,
					InputType.Keyboard,
					InputMode.Foreground,
					timestamp
				);
				InputManager.Current.InvokePreNotifyInput(
					rootWindow, 
					new NotifyInputEventArgs( rawKeyboardInputReport )
				);
			}

			(focusElement as UIElement).OnPreviewKeyUp( keyEventArgs );
			(focusElement as UIElement).OnKeyUp( keyEventArgs );
		}

		/// <summary>
		/// Same checks as the key handlers. It passes the typed character to the focused element's
		/// OnKeyPress, with no preview call.
		/// </summary>
		private void HandleGlWindowKeyPress(object sender, OpenTK.KeyPressEventArgs e)
		{
			if (this.HasModalChild()) {
				return;
			}
			IInputElement focusElement = Keyboard.FocusedElement;
			if (focusElement == null) {
				return;
			}

			InputManager inputManager = InputManager.Current;
			if (inputManager == null) {
				return;
			}
			KeyboardDevice d = inputManager.PrimaryKeyboardDevice;
			if (d == null) {
				return;
			}
			if (d.Target == null) {
				d.ForceTarget = this;
			}
			var timestamp = (int) X11lib.CurrentTime;
			System.Windows.Input.KeyPressEventArgs keyPressEventArgs = new System.Windows.Input.KeyPressEventArgs(
				d,
				this._sourceWindow,
				timestamp,
				e.KeyChar
			);

			WindowBase rootWindow = VisualTreeHelper.RootWindow( focusElement as UIElement );
			if ((rootWindow != null) && (rootWindow.PresentationSource != null)) {
				RawKeyboardInputReport rawKeyboardInputReport = new RawKeyboardInputReport(
					rootWindow.PresentationSource,
					InputType.Keyboard,
					InputMode.Foreground,
					timestamp
				);
				InputManager.Current.InvokePreNotifyInput(
					rootWindow, 
					new NotifyInputEventArgs( rawKeyboardInputReport )
				);
			}

			(focusElement as UIElement).OnKeyPress( keyPressEventArgs );
		}

		#endregion
	}
}
