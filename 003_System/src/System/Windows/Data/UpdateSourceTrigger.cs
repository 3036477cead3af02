using System;

namespace System.Windows.Data
{
    /// <summary>
    /// When a binding writes the target's value back to its source.
    /// </summary>
    public enum UpdateSourceTrigger
    {
        /// <summary>
        /// The target property's metadata decides.
        /// </summary>
        Default = 0,
        PropertyChanged = 1,
        LostFocus = 2,
        Explicit = 3
    }
}
