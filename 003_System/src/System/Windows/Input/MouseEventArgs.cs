namespace System.Windows.Input
{
    /// <summary>
    /// Mouse event data: the device, the time and the pointer position.
    /// </summary>
    public class MouseEventArgs : InputEventArgs
    {
        private StylusDevice _stylusDevice;
        private Point _position;
        private IInputElement _relativeTo;

        public MouseEventArgs(MouseDevice mouse, int timestamp) : base(mouse, timestamp)
        {
        }

        public MouseEventArgs(MouseDevice mouse, int timestamp, StylusDevice stylusDevice) : base(mouse, timestamp)
        {
            this._stylusDevice = stylusDevice;
        }

        public StylusDevice StylusDevice
        {
            get { return this._stylusDevice; }
        }

        /// <summary>
        /// Records the pointer position, given relative to the element relativeTo (WindowBase passes
        /// itself and the position in window pixels).
        /// </summary>
        public void SetPosition(Point position, IInputElement relativeTo)
        {
            this._position = position;
            this._relativeTo = relativeTo;
        }

        /// <summary>
        /// The pointer position relative to the top left corner of relativeTo; a relativeTo that is
        /// not a UIElement gives the position in window pixels.
        /// </summary>
        public Point GetPosition(IInputElement relativeTo)
        {
            Vector from = UIElementExtension.AggregateVisualOffsets(this._relativeTo as UIElement);
            Vector to = UIElementExtension.AggregateVisualOffsets(relativeTo as UIElement);
            return new Point(this._position.X + from.X - to.X, this._position.Y + from.Y - to.Y);
        }
    }
}
