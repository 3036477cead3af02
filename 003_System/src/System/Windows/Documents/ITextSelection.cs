namespace System.Windows.Documents
{
    /// <summary>
    /// The selection of a TextEditor; its moving position is the caret.
    /// </summary>
    internal interface ITextSelection : ITextRange
    {
        LogicalDirection MovingPositionDirection { get; set; }

        TextEditor TextEditor { get; }

        ITextView TextView { get; }

        void EndChange(bool disableScroll, bool skipEvents);

        void ExtendSelectionByMouse(ITextPointer cursorPosition, bool forceWordSelection, bool forceParagraphSelection);

        void UpdateCaretAndHighlight();

        IDisposable OpenChangeBlock();

        void SetSelectionByMouse(ITextPointer cursorPosition, Point cursorMousePoint);
    }
}
