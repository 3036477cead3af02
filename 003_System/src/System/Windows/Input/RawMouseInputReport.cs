namespace System.Windows.Input
{
    /// <summary>
    /// Raw mouse input with the pointer position in window pixels.
    /// </summary>
    public class RawMouseInputReport : InputReport
    {
        private int _x;
        private int _y;

        public RawMouseInputReport(PresentationSource inputSource, InputType type, InputMode mode, int x, int y, int timestamp)
            : base(inputSource, type, mode, timestamp)
        {
            this._x = x;
            this._y = y;
        }

        public int X
        {
            get { return this._x; }
        }

        public int Y
        {
            get { return this._y; }
        }
    }
}
