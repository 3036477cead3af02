using System;
using OpenFW.Platform.X11;
using X11;
using XrwOtk;

namespace System.Windows
{
    /// <summary>
    /// Text on the X11 CLIPBOARD selection, exchanged through the application's IPC window.
    /// Requests from other clients and the answers to our own requests arrive there and are
    /// served by WindowBase.
    /// </summary>
    public static class Clipboard
    {
        private static string _clipboardbufferText = "";

        /// <summary>
        /// The text this process offers on the CLIPBOARD selection; empty until text is provided.
        /// </summary>
        public static string ClipboardbufferText
        {
            get
            {
                return _clipboardbufferText;
            }
        }

        /// <summary>
        /// Keeps the text and makes the window the owner of the CLIPBOARD selection, so other
        /// clients read the text from us. IntPtr.Zero stands for the IPC window.
        /// </summary>
        public static void ProvideText(string text, IntPtr window, TUlong time)
        {
            _clipboardbufferText = text;

            IpcWindow ipcWindow = ApplicationBase.Current.IpcWindow;
            if (ipcWindow == null)
            {
                return;
            }

            if (window == IntPtr.Zero)
            {
                window = ipcWindow.Handle;
            }

            using (new XLock(ipcWindow.Display))
            {
                X11lib.XSetSelectionOwner(ipcWindow.Display, ipcWindow.XA_CLIPBOARD, window, time);
                X11lib.XFlush(ipcWindow.Display);
            }
        }

        /// <summary>
        /// Asks the owner of the CLIPBOARD selection for its targets. The answer arrives as a
        /// SelectionNotify on the IPC window; WindowBase then requests the text and hands it to
        /// resultCallback.
        /// </summary>
        public static void GetText(ClipboardGetResultDelegate resultCallback)
        {
            X11Clipboard.TreatClipboardResultDelegate = resultCallback;

            IpcWindow ipcWindow = ApplicationBase.Current.IpcWindow;
            if (ipcWindow != null)
            {
                RequestData(ipcWindow.XA_TARGETS, ipcWindow.OTK_TARGETS_PROP, X11lib.CurrentTime);
            }
        }

        /// <summary>
        /// Asks the owner of the CLIPBOARD selection to put its content, converted to target,
        /// into property of the IPC window.
        /// </summary>
        public static void RequestData(IntPtr target, IntPtr property, TUlong time)
        {
            IpcWindow ipcWindow = ApplicationBase.Current.IpcWindow;
            if (ipcWindow == null)
            {
                return;
            }

            using (new XLock(ipcWindow.Display))
            {
                X11lib.XConvertSelection(ipcWindow.Display, ipcWindow.XA_CLIPBOARD, target, property, ipcWindow.Handle, time);
                X11lib.XFlush(ipcWindow.Display);
            }
        }
    }
}
