namespace System.Windows.Input
{
    /// <summary>
    /// Raw input as a window received it, before it is turned into input events.
    /// </summary>
    public abstract class InputReport
    {
        private PresentationSource _inputSource;
        private InputType _type;
        private InputMode _mode;
        private int _timestamp;

        protected InputReport(PresentationSource inputSource, InputType type, InputMode mode, int timestamp)
        {
            this._inputSource = inputSource;
            this._type = type;
            this._mode = mode;
            this._timestamp = timestamp;
        }

        /// <summary>
        /// The source of the window that received the input.
        /// </summary>
        public PresentationSource InputSource
        {
            get { return this._inputSource; }
        }

        public InputType Type
        {
            get { return this._type; }
        }

        public InputMode Mode
        {
            get { return this._mode; }
        }

        public int Timestamp
        {
            get { return this._timestamp; }
        }
    }
}
