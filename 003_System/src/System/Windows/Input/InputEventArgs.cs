using System;
using System.Windows;

namespace System.Windows.Input
{
    /// <summary>
    ///     Common System.Windows.Input.InputEventArgs class
    /// </summary>
    public class InputEventArgs : RoutedEventArgs
    {
        /// <summary>
        ///     Allows derived classes to be constructed.
        /// </summary>
        public InputEventArgs(InputDevice inputDevice, int timestamp)
        {
            // Only Device can change later, through its internal setter. Timestamp is fixed once
            // the event args are built.
            this._inputDevice = inputDevice;
            this._timestamp = timestamp;
        }

        /// <value>
        ///     <see cref="System.Windows.Input.InputEventArgs.Device"/>
        /// </value>
        /// <remarks>
        ///     Changing this in handlers is not supported.
        /// </remarks>
        public InputDevice Device
        {
            get { return _inputDevice; }
            internal set { _inputDevice = value; }
        }

        /// <value>
        ///     <see cref="System.Windows.Input.InputEventArgs.Timestamp"/>
        /// </value>
        public int Timestamp
        {
            get { return _timestamp; }
        }

        /// <summary>
        ///     <see cref="System.Windows.RoutedEventArgs.InvokeEventHandler"/>
        /// </summary>
        protected override void InvokeEventHandler(Delegate genericHandler, object genericTarget)
        {
            // If either the handler or the target is null, nothing is invoked and no exception is
            // raised.
            if((genericTarget != null) && (genericHandler != null))
            {
                // DynamicInvoke passes only the target, so the handler must take exactly one
                // compatible parameter. Otherwise it throws TargetParameterCountException or
                // ArgumentException, and exceptions thrown by the handler arrive wrapped in
                // TargetInvocationException.
                genericHandler.DynamicInvoke(new object[]{genericTarget});
            }
        }

        #region Protected

        /// <summary>
        ///     The timestamp of that this event occurred.
        /// </summary>
        protected int _timestamp;

        /// <summary>
        ///     The input device that this event occurred for
        /// </summary>
        protected InputDevice _inputDevice = null;
        #endregion
    }
}
