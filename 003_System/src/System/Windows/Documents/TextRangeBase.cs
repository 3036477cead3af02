namespace System.Windows.Documents
{
    /// <summary>
    /// ITextRange behaviour shared by TextRange and TextSelection. The positions of a range are
    /// kept in its _TextSegments slot.
    /// </summary>
    internal static class TextRangeBase
    {
        /// <summary>
        /// Stores the given pointers themselves, not copies, so a later identity check against
        /// them holds.
        /// </summary>
        internal static void Select(ITextRange range, ITextPointer anchorPosition, ITextPointer movingPosition)
        {
            range._TextSegments = new TextSegment(anchorPosition, movingPosition);
        }

        /// <summary>
        /// Null while the range holds no positions.
        /// </summary>
        internal static ITextPointer GetAnchorPosition(ITextRange range)
        {
            TextSegment segment = range._TextSegments;
            return segment != null ? segment.AnchorPosition : null;
        }

        internal static ITextPointer GetMovingPosition(ITextRange range)
        {
            TextSegment segment = range._TextSegments;
            return segment != null ? segment.MovingPosition : null;
        }

        /// <summary>
        /// Change blocks only bracket a series of edits; no change notification is deferred to
        /// the end of the block, so there is nothing to do here.
        /// </summary>
        internal static void BeginChange(ITextRange range)
        {
        }

        internal static void EndChange(ITextRange range)
        {
        }
    }
}
