using System;

namespace System.Windows
{
    /// <summary>
    /// The buttons a MessageBox shows.
    /// </summary>
    public enum MessageBoxButton
    {
        OK = 0,
        OKCancel = 1,
        YesNoCancel = 2,
        YesNo = 3,
        AbortRetryIgnore = 4,
        RetryCancel = 5
    }
}
