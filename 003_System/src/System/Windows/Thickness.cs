namespace System.Windows
{
    /// <summary>
    /// Four edge lengths (margin, padding, border). A class, so callers can test a boxed value
    /// with 'as Thickness'.
    /// </summary>
    public class Thickness
    {
        private double _left;
        private double _top;
        private double _right;
        private double _bottom;

        public Thickness(double uniformLength)
            : this(uniformLength, uniformLength, uniformLength, uniformLength)
        {
        }

        public Thickness(double left, double top, double right, double bottom)
        {
            _left = left;
            _top = top;
            _right = right;
            _bottom = bottom;
        }

        public double Left
        {
            get { return _left; }
        }

        public double Top
        {
            get { return _top; }
        }

        public double Right
        {
            get { return _right; }
        }

        public double Bottom
        {
            get { return _bottom; }
        }

        /// <summary>
        /// Horizontal sum, Left + Right.
        /// </summary>
        public double Width
        {
            get { return _left + _right; }
        }

        /// <summary>
        /// Vertical sum, Top + Bottom.
        /// </summary>
        public double Height
        {
            get { return _top + _bottom; }
        }
    }
}
