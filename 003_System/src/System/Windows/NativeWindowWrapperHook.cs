using System;

namespace System.Windows
{
    /// <summary>
    /// Hook that sees a native window message before the window handles it; set handled to stop
    /// further handling.
    /// </summary>
    public delegate IntPtr NativeWindowWrapperHook(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam, ref bool handled);
}
