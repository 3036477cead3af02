/*
 * Holds the Xlib display lock for the scope of a using block: the constructor calls XLockDisplay
 * and Dispose calls XUnlockDisplay.
 */
using System;

using X11;

namespace OpenFW.Platform.X11
{
    /// <summary>
    /// Allow easy use of <code>using(new XLock(display))</code> idom for
    /// thread-safety.
    /// </summary>
    public struct XLock : IDisposable
    {
        private IntPtr _display;

        public XLock(IntPtr display)
        {
            _display = display;
            // Throwing before the lock is taken means a failed construction leaves nothing to
            // unlock.
            if (_display == IntPtr.Zero)
                throw new InvalidOperationException("Internal error (XLockDisplay with IntPtr.Zero).");
            X11lib.XLockDisplay(_display);
        }

        #region IDisposable Members

        public void Dispose()
        {
            X11lib.XUnlockDisplay(_display);
        }

        #endregion
    }
}
