using System.Security;
using System.Security.Permissions;
using System.Windows;
using System.Windows.Threading;

namespace System.Windows.Input
{
    /// <summary>
    ///     Common System.Windows.Input.InputDevice abstract class
    /// </summary>
    public abstract class InputDevice
    {
        #region Protected
        /// <summary>
        /// Inherited by derived classes.
        /// </summary>
        protected InputDevice()
        {
        }

        /// <summary>
        ///     <see cref="System.Windows.Input.InputDevice.ActiveSource"/>
        /// </summary>
        public abstract PresentationSource ActiveSource { get; }

        /// <summary>
        ///     <see cref="System.Windows.Input.InputDevice.Target"/>
        /// </summary>
        public abstract IInputElement Target { get; }
        #endregion Protected
    }
}
