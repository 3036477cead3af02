using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using System.Security;
using System.Security.Permissions;
using System.Threading;
using X11.Diagnostics;

namespace System.Windows.Input
{
    /// <summary>
    ///     InputManager is the per-dispatcher input service. It holds the primary keyboard
    ///     and mouse devices.
    /// </summary>
    public class InputManager
    {
        /// <summary>
        ///     Creates a new InputManager instance.
        /// </summary>
        public InputManager()
        {
            // This is only a warning. Construction still continues on a non-STA thread.
            if(Thread.CurrentThread.GetApartmentState() != ApartmentState.STA)
                ConsoleMessageSink.WriteWarning(null, this.GetType().Name + "::ctr: Calling thread should be an 'STA' thread but is an 'MTA' thread.");
                                               
            // The devices bind to the main window, or to the most recently created window when no
            // main window exists yet.
            WindowBase w = FrameworkElement.ApplicationMainWindow;
            if(w == null)
                w = FrameworkElement.RecentlyCreatedWindow;
            
            // Both devices are created only here and are exposed through getters only, so they
            // stay bound to this window for the manager's lifetime.
            _primaryKeyboardDevice = new X11KeyboardDevice(w.HwndSourceWindow, this);

            _primaryMouseDevice = new X11MouseDevice(w.HwndSourceWindow, this);
        }

        /// <summary>
        ///     Event fired before a device raises an InputEventArgs.
        /// </summary>
        public event NotifyInputEventHandler PreNotifyInput
        {
            add
            {
                // Delegate combination ignores a null handler, so adding or removing null leaves
                // the list unchanged.
                _preNotifyInput += value;
            }
            remove
            {
                _preNotifyInput -= value;
            }
        }

        /// <summary>
        ///     Event fired after a device raises an InputEventArgs.
        /// </summary>
        public event NotifyInputEventHandler PostNotifyInput
        {
            add
            {
                _postNotifyInput += value;
            }
            remove
            {
                _postNotifyInput -= value;
            }
        }

        /// <summary>
        ///     Returns the current thread's InputManager instance.
        /// </summary>
        /// <returns>Current thread's InputManager instance</returns>
        public static InputManager Current
        {
            get
            {
                return GetCurrentInputManagerImpl();
            }
        }

        /// <summary>
        ///     The primary keyboard device.
        /// </summary>
        public KeyboardDevice PrimaryKeyboardDevice
        {
            get { return _primaryKeyboardDevice; }
        }

        /// <summary>
        ///     The primary mouse device.
        /// </summary>
        public MouseDevice PrimaryMouseDevice
        {
            get { return _primaryMouseDevice; }
        }

        #region Methods

        //------------------------------------------------------
        //
        //  Methods
        //
        //------------------------------------------------------

        /// <summary>
        ///     Gets the InputManager instance on the current thread. If none exists, one will
        ///     be created.
        /// </summary>
        private static InputManager GetCurrentInputManagerImpl()
        {
            InputManager inputManager = null;
            // There is one InputManager per dispatcher. It is created on the first access and
            // stored on the dispatcher, so later calls on the same thread return the same
            // instance.
            Dispatcher currentDispatcher = Dispatcher.CurrentDispatcher;
            inputManager = currentDispatcher.InputManager as InputManager;

            if (inputManager == null)
            {
                inputManager = new InputManager();
                currentDispatcher.InputManager = inputManager;
            }

            return inputManager;
        }

        /// <summary>
        ///     Processes the contents of the input event args. Always returns true.
        /// </summary>
        public bool ProcessInput(InputEventArgs input)
        {
            // The argument is not inspected, so callers get true for any input, null included.
            return true;
        }

        /// <summary>Fire the PreNotifyInput event.</summary>
        public void InvokePreNotifyInput(object sender, NotifyInputEventArgs e)
        {
            // A null argument is ignored and no handler runs.
            NotifyInputEventHandler handler = _preNotifyInput;
            if (null != e && null != handler)
            {
                handler(sender, e);
            }
        }

        #endregion Methods

        #region Private Fields

        //------------------------------------------------------
        //
        //  Private Fields
        //
        //------------------------------------------------------

        #region EventHandlers

        /// <summary>
        ///     <see cref="InputManager.PreNotifyInput"/>
        /// </summary>
        private event NotifyInputEventHandler _preNotifyInput;

        /// <summary>
        ///     <see cref="InputManager.PostNotifyInput"/>
        /// </summary>
        private event NotifyInputEventHandler _postNotifyInput;

        #endregion EventHandlers

        /// <summary>
        ///     <see cref="InputManager.PrimaryKeyboardDevice"/>
        /// </summary>
        private KeyboardDevice _primaryKeyboardDevice;

        /// <summary>
        ///     <see cref="InputManager.PrimaryMouseDevice"/>
        /// </summary>
        private MouseDevice _primaryMouseDevice;

        /// <summary>
        ///     The most recently used input device.
        /// </summary>
        private InputDevice _mostRecentInputDevice;

        #endregion Private Fields
    }
}
