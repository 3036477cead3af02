namespace System.Windows.Documents
{
    /// <summary>
    /// The layout of the text of an editor, used to map points to text positions.
    /// </summary>
    internal interface ITextView
    {
        /// <summary>
        /// The element that renders the text.
        /// </summary>
        UIElement RenderScope { get; }

        /// <summary>
        /// True when measure and arrange of the view are up to date.
        /// </summary>
        bool IsValid { get; }

        /// <summary>
        /// The position closest to a point given relative to the view; null if there is none.
        /// </summary>
        ITextPointer GetTextPositionFromPoint(Point point, bool snapToText);
    }
}
