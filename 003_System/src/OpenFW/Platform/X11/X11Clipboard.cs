using System;

namespace OpenFW.Platform.X11
{
    /// <summary>
    /// State of the X11 clipboard exchange that spans several event loop passes.
    /// </summary>
    public static class X11Clipboard
    {
        /// <summary>
        /// Called with the text when the requested clipboard data arrives; null drops the text.
        /// </summary>
        public static ClipboardGetResultDelegate TreatClipboardResultDelegate = null;
    }
}
