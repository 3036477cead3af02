using System;

namespace System.Windows.Data
{
    /// <summary>
    /// The direction in which a binding carries values.
    /// </summary>
    public enum BindingMode
    {
        /// <summary>
        /// The target property's metadata decides (TwoWay if it binds two way by default, else OneWay).
        /// </summary>
        Default = 0,
        OneWay = 1,
        TwoWay = 2,
        OneWayToSource = 3,
        OneTime = 4
    }
}
