using System;

namespace System.Windows
{
    /// <summary>
    /// The icon a MessageBox shows. Every value is distinct: MessageBox switches on them with one
    /// case label each.
    /// </summary>
    public enum MessageBoxImage
    {
        None = 0,
        Hand = 1,
        Question = 2,
        Exclamation = 3,
        Asterisk = 4,
        Stop = 5,
        Error = 6,
        Warning = 7,
        Information = 8
    }
}
