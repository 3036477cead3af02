namespace System.Windows.Input
{
    /// <summary>
    /// Base of the mouse devices. The device joins its InputManager's PreNotifyInput, so the
    /// manager always has a handler to call when a window reports raw mouse input.
    /// </summary>
    public abstract class MouseDevice : InputDevice
    {
        private PresentationSource _activeSource;

        protected MouseDevice(PresentationSource activeSource, InputManager inputManager)
        {
            this._activeSource = activeSource;
            inputManager.PreNotifyInput += this.HandlePreNotifyInput;
        }

        /// <summary>
        /// The source of the window that reported the latest mouse input.
        /// </summary>
        public override PresentationSource ActiveSource
        {
            get { return this._activeSource; }
        }

        /// <summary>
        /// The element that holds the mouse capture, or null.
        /// </summary>
        public override IInputElement Target
        {
            get { return Mouse.Captured; }
        }

        private void HandlePreNotifyInput(object sender, NotifyInputEventArgs e)
        {
            RawMouseInputReport report = e.Report as RawMouseInputReport;
            if (report != null)
            {
                this._activeSource = report.InputSource;
            }
        }
    }
}
