namespace System.Windows.Input
{
    /// <summary>
    /// Carries one raw input report to the InputManager's PreNotifyInput handlers.
    /// </summary>
    public class NotifyInputEventArgs : EventArgs
    {
        private InputReport _report;

        public NotifyInputEventArgs(InputReport report)
        {
            this._report = report;
        }

        public InputReport Report
        {
            get { return this._report; }
        }
    }
}
