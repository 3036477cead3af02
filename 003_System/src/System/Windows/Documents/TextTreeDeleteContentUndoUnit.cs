namespace System.Windows.Documents
{
  /// <summary>
  /// UndoUnit for undo/redo operations related to delete content.
  /// </summary>
  internal class TextTreeDeleteContentUndoUnit : TextTreeUndoUnit
  {
    /// <summary>
    /// Moving index.
    /// </summary>
    private int _movingIndex;

    /// <summary>
    /// Selection length.
    /// </summary>
    private int _selLength;

    /// <summary>
    /// Content to be deleted.
    /// </summary>
    private char[] _content;

    /// <summary>
    /// Initializes a new instance of the <see cref="TextTreeDeleteContentUndoUnit"/> class. 
    /// Default constructor.
    /// </summary>
    private TextTreeDeleteContentUndoUnit()
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="TextTreeDeleteContentUndoUnit"/> class.
    /// </summary>
    /// <param name="textContainer">Text container.</param>
    /// <param name="anchorPosition">Anchor position.</param>
    /// <param name="movingPosition">Moving position.</param>
    /// <param name="selLength">Selection length.</param>
    internal TextTreeDeleteContentUndoUnit(TextContainer textContainer, TextPointer anchorPosition, TextPointer movingPosition, int selLength)
      : base(textContainer, anchorPosition.GetSymbolOffset())
    {
      anchorPosition.DebugAssertGeneration();
      movingPosition.DebugAssertGeneration();
      // AnchorIndex from the base class holds the anchor offset, and this field holds the moving
      // offset, both taken at construction.
      _movingIndex = movingPosition.GetSymbolOffset();
      _selLength = selLength;

      // A negative length means the deleted text lies before the moving position. With moving 5
      // and length -2, two characters are read from offset 3. With moving 2 and length 3, three
      // are read from offset 2.
      if (_selLength < 0)
      {
        _content = textContainer.TextInternal(_movingIndex + _selLength, -_selLength).ToCharArray();
      }
      else
      {
        _content = textContainer.TextInternal(_movingIndex, _selLength).ToCharArray();
      }
    }

    /// <summary>
    /// Gets Moving index.
    /// </summary>
    public int MovingIndex
    {
      get
      {
        return _movingIndex;
      }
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
    /// Re-deletes previously backed up text content from the TextContainer.
    /// </summary>
    public override void DoCore()
    {
      if (_selLength < 0)
      {
        ////
        //// Backward selection - caret is after the text
        ////
        this.TextContainer.DeleteContentInternal(_movingIndex + _selLength, _movingIndex);
      }
      else
      {
        ////
        //// Forward selection - caret is before the text
        ////
        this.TextContainer.DeleteContentInternal(_movingIndex, _movingIndex + _selLength);
      }

      ////
      //// Caret navigation.
      ////

      TextPointer currentPosition = this.TextContainer.TextSelection.MovingPosition.Clone() as TextPointer;

      // This is the distance from the live caret back to the recorded moving offset. The caret may
      // have moved since this unit was recorded.
      int diffOffset = _movingIndex - currentPosition.GetSymbolOffset();

      if (_selLength < 0)
      {
        ////
        //// Selection was done using Shift+LeftArrow or Ctrl+Shift+LeftArrow
        //// Use case: Typing "ABC", then Shift+LeftArrow, then Backspace
        ////
        this.TextContainer.TextSelection.BeginChange();
        // The caret lands at the start of the deleted text. With recorded moving 5, length -2 and
        // the caret at 5, it moves by -2 to offset 3.
        this.TextContainer.TextSelection.MovingPosition.MoveByOffset(diffOffset + _selLength);
        // Moving the anchor onto the moving position collapses the selection.
        this.TextContainer.TextSelection.AnchorPosition.MoveByOffset(this.TextContainer.TextSelection.MovingPosition.GetSymbolOffset() - this.TextContainer.TextSelection.AnchorPosition.GetSymbolOffset());
        this.TextContainer.TextSelection.EndChange(false, false);
      }
      else
      {
        ////
        //// Selection was done using Shift+RightArrow or Ctrl+Shift+RightArrow
        //// Use case: Typing "ABC", then Home, then Shift+Right, then Backspace.
        ////
        this.TextContainer.TextSelection.BeginChange();

        // The caret returns to the recorded moving offset, which is where the deleted text
        // started. A zero move is skipped.
        if (diffOffset != 0)
        {
          this.TextContainer.TextSelection.MovingPosition.MoveByOffset(diffOffset);
        }

        this.TextContainer.TextSelection.AnchorPosition.MoveByOffset(this.TextContainer.TextSelection.MovingPosition.GetSymbolOffset() - this.TextContainer.TextSelection.AnchorPosition.GetSymbolOffset());
        this.TextContainer.TextSelection.EndChange(false, false);
      }
    }

    /// <summary>
    /// Re-inserts content into Treechanging TextContainer directly.
    /// </summary>
    public override void UndoCore()
    {
      // The selection's pointer is cloned so that positioning the insertion point does not move
      // the selection itself. The clone is then moved to AnchorIndex.
      TextPointer pointer = this.TextContainer.TextSelection.MovingPosition.Clone() as TextPointer;

      ////
      //// Move anchor to right position
      ////
      pointer.MoveByOffset(this.AnchorIndex - pointer.GetSymbolOffset());

      ////
      //// Re-insert text.
      ////
      this.TextContainer.InsertTextInternal(pointer, _content);

      ////
      //// Navigation
      ////
      int diffOffset = _movingIndex - this.AnchorIndex;
      // The selection is shifted only when the moving offset was recorded before the anchor. With
      // anchor 4 and moving 1, the difference is -3 and both ends move forward 3. Otherwise the
      // selection is left where the insertion put it.
      if (diffOffset < 0)
      {
        ////
        //// Selection was done using Shift+RightArrow or Ctrl+Shift+RightArrow
        //// Use case: Typing "ABC", then Home, then Shift+Right, then Backspace.
        //// 
        this.TextContainer.TextSelection.BeginChange();
        this.TextContainer.TextSelection.AnchorPosition.MoveByOffset(-diffOffset);
        this.TextContainer.TextSelection.MovingPosition.MoveByOffset(-diffOffset);
        this.TextContainer.TextSelection.EndChange(false, false);
      }
    }
  }
}
