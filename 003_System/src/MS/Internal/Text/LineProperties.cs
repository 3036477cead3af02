using System.Windows;

namespace MS.Internal.Text
{
    /// <summary>
    /// Formatting properties of a text line. A text box line is a single line that does not
    /// wrap.
    /// </summary>
    internal class LineProperties
    {
        public LineProperties()
        {
            _textWrapping = TextWrapping.NoWrap;
        }

        public TextWrapping TextWrapping
        {
            get
            {
                return _textWrapping;
            }
        }

        private TextWrapping _textWrapping;
    }
}
