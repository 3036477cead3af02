/*
 * Width and height pair, compared field by field with exact double equality and hashed by XOR.
 */
namespace System.Windows
{
    /// <summary>
    /// Width and height of a layout slot or an element, in pixels.
    /// </summary>
    public struct Size
    {
        private double _width;
        private double _height;

        public Size(double width, double height)
        {
            _width = width;
            _height = height;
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

        /// <summary>
        /// Exact comparison, so a NaN width or height makes a Size unequal even to itself.
        /// </summary>
        public static bool operator ==(Size a, Size b)
        {
            return a._width == b._width && a._height == b._height;
        }

        public static bool operator !=(Size a, Size b)
        {
            return !(a == b);
        }

        public override bool Equals(object obj)
        {
            return obj is Size && this == (Size)obj;
        }

        public override int GetHashCode()
        {
            // Size(3, 5) and Size(5, 3) hash alike, and any Size whose width equals its height
            // hashes to 0.
            return _width.GetHashCode() ^ _height.GetHashCode();
        }
    }
}
