namespace System.Windows.Documents
{
    /// <summary>
    /// The text store edited by a TextEditor.
    /// </summary>
    internal interface ITextContainer
    {
        /// <summary>
        /// A new pointer at offset 0 on every read.
        /// </summary>
        ITextPointer Start { get; }

        /// <summary>
        /// The selection of the editor working on this container.
        /// </summary>
        ITextSelection TextSelection { get; set; }

        ITextPointer CreatePointerAtOffset(int offset, LogicalDirection direction);
    }
}
