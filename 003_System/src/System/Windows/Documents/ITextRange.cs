namespace System.Windows.Documents
{
    /// <summary>
    /// A range between an anchor and a moving position; the anchor may lie after the moving
    /// position.
    /// </summary>
    internal interface ITextRange
    {
        ITextPointer AnchorPosition { get; }

        ITextPointer MovingPosition { get; }

        bool IsEmpty { get; }

        /// <summary>
        /// Storage slot in which TextRangeBase keeps the two positions of the range.
        /// </summary>
        TextSegment _TextSegments { get; set; }

        void BeginChange();

        void EndChange();

        bool Contains(ITextPointer position);

        void Select(ITextPointer anchorPosition, ITextPointer movingPosition);
    }
}
