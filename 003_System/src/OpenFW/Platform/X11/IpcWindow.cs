/*
 * Bundles an X display connection, its screen, root window and one window handle with a set of
 * clipboard and selection atoms, so X11 code can reuse the same atom values without interning them
 * again. The constructor checks its arguments, stores them, and then interns every atom on that
 * display. Apart from Handle, each property is set only during construction.
 */
using System;

using X11;

namespace OpenFW.Platform.X11
{
    public class IpcWindow
    {
        public IpcWindow(IntPtr display, int screen, IntPtr rootHandle, IntPtr handle)
        {
            // Each check runs before any XInternAtom call, so a zero display pointer is never
            // passed to Xlib.
            if (display == IntPtr.Zero) throw new ArgumentNullException("display");
            if (screen < 0) throw new ArgumentNullException("screen");
            if (rootHandle == IntPtr.Zero) throw new ArgumentNullException("rootHandle");
            if (handle == IntPtr.Zero) throw new ArgumentNullException("handle");

            Display = display;
            Screen = screen;
            RootHandle = rootHandle;
            Handle = handle;

            // X needs a WM_GENERIC atom for clipboard notifications.
            WM_GENERIC = X11lib.XInternAtom(display, "WM_GENERIC_CLIENT_MESSAGE", false);

            // Intern a couple of helper atoms
            XA_CLIPBOARD = X11lib.XInternAtom(display, "CLIPBOARD", false);
            // Passing false as the last argument lets the server create an atom whose name it does
            // not yet know, so these names do not need to exist beforehand.
            XA_PRIMARY = X11lib.XInternAtom(display, "PRIMARY", false);
            XA_SECONDARY = X11lib.XInternAtom(display, "SECONDARY", false);
            XA_TARGETS = X11lib.XInternAtom(display, "TARGETS", false);
            XA_TIMESTAMP = X11lib.XInternAtom(display, "TIMESTAMP", false);
            XA_UTF8_STRING = X11lib.XInternAtom(display, "UTF8_STRING", false);
            XA_STRING = X11lib.XInternAtom(display, "STRING", false);

            // OTK-specific properties
            OTK_TARGETS_PROP = X11lib.XInternAtom(display, "OTK_TARGETS_PROP", false);
            // These are the names interned exactly as written; other code that reads or writes
            // these properties must use these atoms.
            OTK_DATA_PROP = X11lib.XInternAtom(display, "OTK_DATAP_ROP", false);
        }

        /// <summary>
        /// Zero is the value Xlib uses for AnyPropertyType when reading a property without asking
        /// for a specific type.
        /// </summary>
        public static readonly IntPtr AnyPropertyType = new IntPtr(0);

        public IntPtr Display
        {
            get;
            private set;
        }

        public int Screen
        {
            get;
            private set;
        }

        public IntPtr RootHandle
        {
            get;
            private set;
        }

        /// <summary>
        /// This is the only property with a public setter. The atoms do not depend on it, because X
        /// atoms belong to the display connection and not to a window.
        /// </summary>
        public IntPtr Handle
        {
            get;
            set;
        }

        public IntPtr WM_GENERIC
        {
            get;
            private set;
        }

        public IntPtr XA_CLIPBOARD
        {
            get;
            private set;
        }

        public IntPtr XA_PRIMARY
        {
            get;
            private set;
        }

        public IntPtr XA_SECONDARY
        {
            get;
            private set;
        }

        public IntPtr OTK_TARGETS_PROP
        {
            get;
            private set;
        }

        public IntPtr OTK_DATA_PROP
        {
            get;
            private set;
        }

        public IntPtr XA_TARGETS
        {
            get;
            private set;
        }

        public IntPtr XA_TIMESTAMP
        {
            get;
            private set;
        }

        public IntPtr XA_UTF8_STRING
        {
            get;
            private set;
        }

        public IntPtr XA_STRING
        {
            get;
            private set;
        }
    }

}
