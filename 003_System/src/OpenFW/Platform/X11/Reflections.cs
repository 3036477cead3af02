using System;
using System.Reflection;
using OpenTK.Platform;

namespace OpenFW.Platform.X11
{
    /// <summary>
    /// Reads X11 values by property name from the runtime type of an IWindowInfo, because the
    /// interface itself does not expose them.
    /// </summary>
    public static class Reflections
    {
        /// <summary>
        /// Retrieve X11Display from the window info with reflection (or <see cref="IntPtr.Zero"/> if reflection failed).
        /// </summary>
        public static IntPtr GetX11Display(IWindowInfo windowInfo)
        {
            // A null window info returns the failure value instead of throwing.
            if (windowInfo == null) return IntPtr.Zero;
            // Only public instance properties are searched. A type without a "Display" property
            // yields IntPtr.Zero.
            PropertyInfo info = windowInfo.GetType().GetProperty("Display", BindingFlags.Instance | BindingFlags.Public);
            if (info == null) return IntPtr.Zero;
            // Throws InvalidCastException if the property exists but is not an IntPtr.
            return (IntPtr)info.GetValue(windowInfo, null);
        }

        /// <summary>
        /// Retrieve X11Screen from the window info with reflection (or -1 if reflection failed).
        /// </summary>
        public static int GetX11Screen(IWindowInfo windowInfo)
        {
            // -1 is the failure value, because valid screen numbers start at 0.
            if (windowInfo == null) return -1;
            PropertyInfo info = windowInfo.GetType().GetProperty("Screen", BindingFlags.Instance | BindingFlags.Public);
            if (info == null) return -1;
            // Throws InvalidCastException if the "Screen" property is not an int.
            return (int)info.GetValue(windowInfo, null);
        }

        /// <summary>
        /// Retrieve X11RootHandle from the window info with reflection (or <see cref="IntPtr.Zero"/> if reflection failed).
        /// </summary>
        public static IntPtr GetX11RootHandle(IWindowInfo windowInfo)
        {
            if (windowInfo == null) return IntPtr.Zero;
            PropertyInfo info = windowInfo.GetType().GetProperty("RootWindow", BindingFlags.Instance | BindingFlags.Public);
            if (info == null) return IntPtr.Zero;
            return (IntPtr)info.GetValue(windowInfo, null);
        }
        
    }
}
