namespace System.Windows
{
    /// <summary>
    /// A rectangle given by its top left corner and its size, in pixels.
    /// </summary>
    public struct Rect
    {
        private double _x;
        private double _y;
        private double _width;
        private double _height;

        /// <summary>
        /// The rectangle that contains no point: it starts at +infinity and has -infinity extents,
        /// so Left/Top are greater than any coordinate and a hit test against it always fails.
        /// </summary>
        private static readonly Rect _empty = new Rect(double.PositiveInfinity, double.PositiveInfinity,
                                                       double.NegativeInfinity, double.NegativeInfinity);

        public Rect(double x, double y, double width, double height)
        {
            _x = x;
            _y = y;
            _width = width;
            _height = height;
        }

        public Rect(Point location, Size size)
            : this(location.X, location.Y, size.Width, size.Height)
        {
        }

        public static Rect Empty
        {
            get { return _empty; }
        }

        public double X
        {
            get { return _x; }
            set { _x = value; }
        }

        public double Y
        {
            get { return _y; }
            set { _y = value; }
        }

        public double Width
        {
            get { return _width; }
            set { _width = value; }
        }

        public double Height
        {
            get { return _height; }
            set { _height = value; }
        }

        public double Left
        {
            get { return _x; }
        }

        public double Top
        {
            get { return _y; }
        }

        public double Right
        {
            get { return _x + _width; }
        }

        public double Bottom
        {
            get { return _y + _height; }
        }

        public Size Size
        {
            get { return new Size(_width, _height); }
        }

        public Point TopLeft
        {
            get { return new Point(Left, Top); }
        }

        public Point BottomRight
        {
            get { return new Point(Right, Bottom); }
        }
    }
}
