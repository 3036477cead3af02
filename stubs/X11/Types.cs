// Stand-in for the X11 wrapper library the code calls: the Xlib typedef wrappers, enums and
// structs it uses, laid out as libX11.so.6 expects them on LP64 (64-bit Linux).
using System;
using System.Runtime.InteropServices;

namespace X11
{
    /// <summary>C int.</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct TInt
    {
        private int _value;

        public static explicit operator TInt(int value)
        {
            return new TInt { _value = value };
        }

        public static bool operator ==(TInt a, TInt b)
        {
            return a._value == b._value;
        }

        public static bool operator !=(TInt a, TInt b)
        {
            return a._value != b._value;
        }

        public override bool Equals(object obj)
        {
            return obj is TInt && ((TInt)obj)._value == this._value;
        }

        public override int GetHashCode()
        {
            return this._value;
        }
    }

    /// <summary>C unsigned int.</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct TUint
    {
        private uint _value;

        public static explicit operator TUint(int value)
        {
            return new TUint { _value = unchecked((uint)value) };
        }
    }

    /// <summary>C long (8 bytes on LP64).</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct TLong
    {
        private long _value;

        public static explicit operator TLong(long value)
        {
            return new TLong { _value = value };
        }
    }

    /// <summary>C unsigned long (8 bytes on LP64), also Xlib Time.</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct TUlong
    {
        private ulong _value;

        public static explicit operator TUlong(long value)
        {
            return new TUlong { _value = unchecked((ulong)value) };
        }

        public static explicit operator long(TUlong value)
        {
            return unchecked((long)value._value);
        }

        public static explicit operator int(TUlong value)
        {
            return unchecked((int)value._value);
        }
    }

    /// <summary>Xlib Bool (a C int).</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct TBoolean
    {
        private int _value;

        public static explicit operator TBoolean(XBool value)
        {
            return new TBoolean { _value = (int)value };
        }

        public static bool operator ==(TBoolean a, TBoolean b)
        {
            return a._value == b._value;
        }

        public static bool operator !=(TBoolean a, TBoolean b)
        {
            return a._value != b._value;
        }

        public override bool Equals(object obj)
        {
            return obj is TBoolean && ((TBoolean)obj)._value == this._value;
        }

        public override int GetHashCode()
        {
            return this._value;
        }
    }

    /// <summary>
    /// Only True is declared; Xlib's False is 0, which is what default(XBool) holds.
    /// </summary>
    public enum XBool : int
    {
        True = 1
    }

    /// <summary>Event type codes (X.h).</summary>
    public enum XEventName : int
    {
        /// <summary>
        /// Only the two selection event codes are declared; X.h numbers the other event types too,
        /// and any other code still passes through as an unnamed value.
        /// </summary>
        SelectionRequest = 30,
        SelectionNotify = 31
    }

    /// <summary>XCreateWindow value-mask bits (X.h, CW*).</summary>
    [Flags]
    public enum XWindowAttributeMask : ulong
    {
        CWEventMask = 1UL << 11
    }

    /// <summary>Event mask bits (X.h).</summary>
    [Flags]
    public enum EventMask : long
    {
        /// <summary>
        /// Only PropertyChangeMask is declared; X.h defines the other event mask bits as well.
        /// </summary>
        PropertyChangeMask = 1L << 22
    }

    /// <summary>Window class for XCreateWindow (X.h).</summary>
    public enum XWindowClass : uint
    {
        CopyFromParent = 0
    }

    /// <summary>Xlib XSelectionRequestEvent.</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct XSelectionRequestEvent
    {
        public XEventName type;
        public TUlong serial;
        public TBoolean send_event;
        public IntPtr display;
        public IntPtr owner;
        public IntPtr requestor;
        public IntPtr selection;
        public IntPtr target;
        public IntPtr property;
        public TUlong time;
    }

    /// <summary>Xlib XSelectionEvent.</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct XSelectionEvent
    {
        public XEventName type;
        public TUlong serial;
        public TBoolean send_event;
        public IntPtr display;
        public IntPtr requestor;
        public IntPtr selection;
        public IntPtr target;
        public IntPtr property;
        public TUlong time;
    }

    /// <summary>Xlib XEvent union (long pad[24]), with the views the code uses.</summary>
    [StructLayout(LayoutKind.Explicit, Size = 192)]
    public struct XEvent
    {
        [FieldOffset(0)]
        public XEventName type;

        [FieldOffset(0)]
        public XSelectionRequestEvent SelectionRequestEvent;

        [FieldOffset(0)]
        public XSelectionEvent SelectionEvent;
    }

    /// <summary>Xlib XSetWindowAttributes.</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct XSetWindowAttributes
    {
        public IntPtr background_pixmap;
        public TUlong background_pixel;
        public IntPtr border_pixmap;
        public TUlong border_pixel;
        public TInt bit_gravity;
        public TInt win_gravity;
        public TInt backing_store;
        public TUlong backing_planes;
        public TUlong backing_pixel;
        public TBoolean save_under;
        public TLong event_mask;
        public TLong do_not_propagate_mask;
        public TBoolean override_redirect;
        public IntPtr colormap;
        public IntPtr cursor;
    }
}
