using System;

namespace System.Windows
{
    /// <summary>
    /// The button that closed a MessageBox; None when it was closed otherwise.
    /// </summary>
    public enum MessageBoxResult
    {
        None = 0,
        OK = 1,
        Cancel = 2,
        Yes = 3,
        No = 4,
        Abort = 5,
        Retry = 6,
        Ignore = 7
    }
}
