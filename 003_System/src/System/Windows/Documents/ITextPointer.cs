namespace System.Windows.Documents
{
    /// <summary>
    /// A position in a TextContainer, given as a character offset.
    /// </summary>
    internal interface ITextPointer
    {
        /// <summary>
        /// A new pointer at the same offset; moving it does not move this one.
        /// </summary>
        ITextPointer Clone();

        /// <summary>
        /// Moves the pointer by a signed number of characters and returns the new offset.
        /// </summary>
        int MoveByOffset(int count);

        TextContainer TextContainer { get; }

        int GetSymbolOffset();
    }
}
