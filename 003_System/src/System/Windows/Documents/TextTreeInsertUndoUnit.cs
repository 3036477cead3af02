namespace System.Windows.Documents
{
  /// <summary>
  /// UndoUnit for undo/redo operations related to inserting.
  /// </summary>
  internal class TextTreeInsertUndoUnit : TextTreeUndoUnit
  {
    /// <summary>
    /// Text content.
    /// </summary>
    private char[] _content;

    /// <summary>
    /// Initializes a new instance of the <see cref="TextTreeInsertUndoUnit"/> class. 
    /// Default constructor.
    /// </summary>
    private TextTreeInsertUndoUnit()
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="TextTreeInsertUndoUnit"/> class.
    /// </summary>
    /// <param name="textContainer">Text container.</param>
    /// <param name="anchorPosition">Anchor position.</param>
    /// <param name="text">Text to insert.</param>
    internal TextTreeInsertUndoUnit(TextContainer textContainer, TextPointer anchorPosition, char[] text)
      : base(textContainer, anchorPosition.GetSymbolOffset())
    {
      anchorPosition.DebugAssertGeneration();

      // An empty array is rejected as well as null, and both raise ArgumentNullException.
      if (text == null || text.Length <= 0)
      {
        throw new ArgumentNullException("text");
      }

      // The array is kept by reference, so later changes to it by the caller change what DoCore
      // reinserts.
      _content = text;
    }

    /// <summary>
    /// Gets text content for this undounit.
    /// </summary>
    public char[] Content
    {
      get
      {
        return _content;
      }
    }

    /// <summary>
    /// Re-inserts previously removed text content
    /// </summary>
    public override void DoCore()
    {
      ////
      //// Clone the anchor pointer to get a new TextPointer.
      ////
      TextPointer pointer = this.TextContainer.TextSelection.AnchorPosition.Clone() as TextPointer;
      // This is the distance from the live anchor to the offset recorded at construction.
      int diffOffset = this.AnchorIndex - pointer.GetSymbolOffset();

      ////
      //// Move inserted pointer to anchor.
      ////
      if (diffOffset != 0)
      {
        pointer.MoveByOffset(diffOffset);
      }

      ////
      //// Re-insert text.
      ////
      this.TextContainer.InsertTextInternal(pointer, _content);

      ////
      //// Selection.
      ////
      this.TextContainer.TextSelection.BeginChange();
      // The anchor ends just after the reinserted text. With AnchorIndex 3, a 2-character insert
      // and the anchor at 3, it moves to 5.
      this.TextContainer.TextSelection.AnchorPosition.MoveByOffset(diffOffset + _content.Length);
      // The moving end follows the anchor, so the selection is collapsed after the insert.
      this.TextContainer.TextSelection.MovingPosition.MoveByOffset(this.TextContainer.TextSelection.AnchorPosition.GetSymbolOffset() - this.TextContainer.TextSelection.MovingPosition.GetSymbolOffset());
      this.TextContainer.TextSelection.EndChange(false, false);
    }

    /// <summary>
    /// Deletes a previously inserted content directly from the TextContainer.
    /// </summary>
    public override void UndoCore()
    {
      TextPointer pointer = this.TextContainer.TextSelection.MovingPosition.Clone() as TextPointer;
      pointer.MoveByOffset(this.AnchorIndex - pointer.GetSymbolOffset());
      this.TextContainer.DeleteContentInternal(pointer.GetSymbolOffset(), this.AnchorIndex + _content.Length);

      // Only the moving end moves back by the removed length. The anchor is left as it is.
      this.TextContainer.TextSelection.BeginChange();

      ////
      //// Move the caret back by the removed length.
      ////
      this.TextContainer.TextSelection.MovingPosition.MoveByOffset(-_content.Length);

      this.TextContainer.TextSelection.EndChange(false, false);
    }
  }
}
