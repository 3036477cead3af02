using OpenTK.Helper;

namespace System.Windows.Input
{
    /// <summary>
    /// Base of the keyboard devices. The device joins its InputManager's PreNotifyInput, so the
    /// manager always has a handler to call when a window reports raw key input.
    /// </summary>
    public abstract class KeyboardDevice : InputDevice
    {
        private PresentationSource _activeSource;
        private IInputElement _forceTarget;

        protected KeyboardDevice(PresentationSource activeSource, InputManager inputManager)
        {
            this._activeSource = activeSource;
            inputManager.PreNotifyInput += this.HandlePreNotifyInput;
        }

        /// <summary>
        /// The source of the window that reported the latest key input.
        /// </summary>
        public override PresentationSource ActiveSource
        {
            get { return this._activeSource; }
        }

        /// <summary>
        /// The element with the keyboard focus, or ForceTarget while no element has it.
        /// </summary>
        public override IInputElement Target
        {
            get { return Keyboard.FocusedElement != null ? Keyboard.FocusedElement : this._forceTarget; }
        }

        public IInputElement ForceTarget
        {
            get { return this._forceTarget; }
            set { this._forceTarget = value; }
        }

        /// <summary>
        /// Whether the key is held down now, read from the live keyboard state rather than from the
        /// events seen so far. Keys that ScanCodeConverter cannot map (e.g. None) throw.
        /// </summary>
        public bool IsKeyDown(Key key)
        {
            return OpenTK.Input.Keyboard.GetState().IsKeyDown(ScanCodeConverter.FromWindowsKey(key));
        }

        /// <summary>
        /// The modifier keys held down now.
        /// </summary>
        public ModifierKeys Modifiers
        {
            get
            {
                ModifierKeys modifiers = ModifierKeys.None;
                if (this.IsKeyDown(Key.LeftAlt) || this.IsKeyDown(Key.RightAlt))
                {
                    modifiers |= ModifierKeys.Alt;
                }
                if (this.IsKeyDown(Key.LeftCtrl) || this.IsKeyDown(Key.RightCtrl))
                {
                    modifiers |= ModifierKeys.Control;
                }
                if (this.IsKeyDown(Key.LeftShift) || this.IsKeyDown(Key.RightShift))
                {
                    modifiers |= ModifierKeys.Shift;
                }
                return modifiers;
            }
        }

        private void HandlePreNotifyInput(object sender, NotifyInputEventArgs e)
        {
            RawKeyboardInputReport report = e.Report as RawKeyboardInputReport;
            if (report != null)
            {
                this._activeSource = report.InputSource;
            }
        }
    }
}
