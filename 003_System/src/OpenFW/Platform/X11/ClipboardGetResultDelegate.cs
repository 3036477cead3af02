using System;

namespace OpenFW.Platform.X11
{
    /// <summary>
    /// Receives the text of the CLIPBOARD selection once it has arrived.
    /// </summary>
    public delegate void ClipboardGetResultDelegate(object result);
}
