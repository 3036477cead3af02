// Stand-in for the X11 wrapper library the code calls: the libX11 functions and constants it uses,
// declared by P/Invoke over libX11.so.6 (64-bit Xlib ABI).
using System;
using System.Runtime.InteropServices;

namespace X11
{
    public static class X11lib
    {
        private const string LibX11 = "libX11.so.6";

        /// <summary>Xlib CurrentTime (0L), as a Time value.</summary>
        public static readonly TUlong CurrentTime = (TUlong)0L;

        [DllImport(LibX11)]
        public static extern IntPtr XInternAtom(IntPtr display, string atomName, [MarshalAs(UnmanagedType.Bool)] bool onlyIfExists);

        [DllImport(LibX11)]
        public static extern void XLockDisplay(IntPtr display);

        [DllImport(LibX11)]
        public static extern void XUnlockDisplay(IntPtr display);

        [DllImport(LibX11)]
        public static extern IntPtr XCreateWindow(IntPtr display, IntPtr parent, TInt x, TInt y, TUint width, TUint height, TUint borderWidth, TInt depth, XWindowClass windowClass, IntPtr visual, XWindowAttributeMask valueMask, ref XSetWindowAttributes attributes);

        [DllImport(LibX11)]
        public static extern TInt XDestroyWindow(IntPtr display, IntPtr window);

        [DllImport(LibX11)]
        public static extern TInt XChangeProperty(IntPtr display, IntPtr window, IntPtr property, IntPtr type, TInt format, TInt mode, IntPtr data, TInt nelements);

        /// <summary>Returns a char* owned by Xlib (release with XFree).</summary>
        [DllImport(LibX11)]
        public static extern IntPtr XGetAtomName(IntPtr display, IntPtr atom);

        [DllImport(LibX11)]
        public static extern TInt XSendEvent(IntPtr display, IntPtr window, TBoolean propagate, TLong eventMask, ref XEvent eventSend);

        [DllImport(LibX11)]
        public static extern TInt XGetWindowProperty(IntPtr display, IntPtr window, IntPtr property, TLong longOffset, TLong longLength, [MarshalAs(UnmanagedType.Bool)] bool delete, IntPtr reqType, ref IntPtr actualTypeReturn, ref TInt actualFormatReturn, ref TUlong nitemsReturn, ref TUlong bytesAfterReturn, ref IntPtr propReturn);

        [DllImport(LibX11)]
        public static extern TInt XFree(IntPtr data);

        [DllImport(LibX11)]
        public static extern TInt XDeleteProperty(IntPtr display, IntPtr window, IntPtr property);

        [DllImport(LibX11)]
        public static extern TBoolean XCheckTypedWindowEvent(IntPtr display, IntPtr window, XEventName eventType, ref XEvent eventReturn);

        [DllImport(LibX11)]
        public static extern TInt XSetSelectionOwner(IntPtr display, IntPtr selection, IntPtr owner, TUlong time);

        [DllImport(LibX11)]
        public static extern TInt XConvertSelection(IntPtr display, IntPtr selection, IntPtr target, IntPtr property, IntPtr requestor, TUlong time);

        [DllImport(LibX11)]
        public static extern TInt XFlush(IntPtr display);
    }

    /// <summary>Predefined atoms (Xatom.h).</summary>
    public static class XAtoms
    {
        /// <summary>
        /// Only XA_ATOM is declared; Xatom.h defines the other predefined atoms too.
        /// </summary>
        public static readonly IntPtr XA_ATOM = (IntPtr)4;
    }
}
