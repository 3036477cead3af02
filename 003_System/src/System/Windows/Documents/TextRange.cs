namespace System.Windows.Documents
{
  /// <summary>
  /// Class TextRange
  /// </summary>
  public class TextRange : ITextRange
  {
    /// <summary>   
    /// The list of nested text ranges enclosed by the self range.
    /// </summary>
    private TextSegment _textSegments = null;

    /// <summary>
    /// Prevents a default instance of the <see cref="TextRange"/> class from being created.
    /// </summary>
    protected TextRange()
    {
    }

    /// <summary>
    /// Internal constructor
    /// Creates a new TextRange instance to mark a range between 
    /// given TextPointers
    /// </summary>
    /// <param name="anchorPosition">Range start</param>
    /// <param name="movingPosition">Range end</param>
    internal TextRange(ITextPointer anchorPosition, ITextPointer movingPosition)
    {
      // Do some validations here
      if (anchorPosition == null)
      {
        // Both pointers are checked before any is dereferenced, since the container comparison
        // below reads a property on each.
        throw new ArgumentNullException("anchorPosition");
      }

      if (movingPosition == null)
      {
        throw new ArgumentNullException("movingPosition");
      }

      // Pointers from two different containers cannot form one range. The check compares container
      // references.
      if (anchorPosition.TextContainer != movingPosition.TextContainer)
      {
        throw new ArgumentException("The anchorPosition and movingPosition refer to different tect containers.");
      }

      // The range's positions are kept by TextRangeBase, not in fields of this class, so every
      // getter below asks TextRangeBase for them.
      TextRangeBase.Select(this, anchorPosition, movingPosition);
    }

    /// <summary>
    /// Gets anchor position.
    /// </summary>
    /// <value></value>
    ITextPointer ITextRange.AnchorPosition
    {
      get
      {
        return TextRangeBase.GetAnchorPosition(this);
      }
    }

    /// <summary>
    /// Gets a value indicating whether is empty.
    /// </summary>
    /// <value></value>
    bool ITextRange.IsEmpty
    {
      get
      {
        ITextPointer anchorPos = TextRangeBase.GetAnchorPosition(this);
        ITextPointer movingPos = TextRangeBase.GetMovingPosition(this);

        // A range with either position missing counts as empty.
        if (anchorPos == null || movingPos == null)
        {
          return true;
        }
        else if (anchorPos.GetSymbolOffset() == movingPos.GetSymbolOffset())
        {
          return true;
        }
        return false;
      }
    }

    /// <summary>
    /// Gets moving position.
    /// </summary>
    /// <value></value>
    ITextPointer ITextRange.MovingPosition
    {
      get
      {
        return TextRangeBase.GetMovingPosition(this);
      }
    }

    /// <summary>
    /// Gets and sets internal _TextSegments property.
    /// </summary>
    TextSegment ITextRange._TextSegments
    {
      get
      {
        return _textSegments;
      }

      set
      {
        _textSegments = value;
      }
    }

    /// <summary>
    /// Begins a series of changes to the range.
    /// </summary>
    void ITextRange.BeginChange()
    {
      TextRangeBase.BeginChange(this);
    }

    /// <summary>
    /// Ends a series of changes to the range.
    /// </summary>
    void ITextRange.EndChange()
    {
      TextRangeBase.EndChange(this);
    }

    /// <summary>
    /// Gets a value indicating whether position is in range.
    /// </summary>
    /// <param name="position">position. </param>
    /// <returns>A value indicating whether the position is in the text range.</returns>
    bool ITextRange.Contains(ITextPointer position)
    {
      // The position argument must not be null, because its offset is read without a check.
      int anchorOffset = TextRangeBase.GetAnchorPosition(this).GetSymbolOffset();
      int movingOffset = TextRangeBase.GetMovingPosition(this).GetSymbolOffset();
      int candidateCharPosOffset = position.GetSymbolOffset();

      // The anchor may lie after the moving position, so the bounds are ordered first. Both ends
      // are inclusive either way: with anchor 5 and moving 2, offsets 2 through 5 are contained.
      if (anchorOffset <= movingOffset)
      {
        if (anchorOffset <= candidateCharPosOffset && candidateCharPosOffset <= movingOffset)
        {
          return true;
        }

        return false;
      }

      // This is a backward range, where the moving position lies before the anchor.
      if (anchorOffset >= candidateCharPosOffset && candidateCharPosOffset >= movingOffset)
      {
        return true;
      }

      return false;
    }

    /// <summary>
    /// Sets the anchor and active position for the highlight.
    /// </summary>
    /// <param name="anchorPosition">The position that should be retained as the anchor of the highlight.</param>
    /// <param name="movingPosition">The position that should be retained as the active position of the highlight.</param>
    void ITextRange.Select(ITextPointer anchorPosition, ITextPointer movingPosition)
    {
      // Validate input parameters
      if (anchorPosition == null)
      {
        throw new ArgumentNullException("anchorPosition");
      }

      if (movingPosition == null)
      {
        throw new ArgumentNullException("movingPosition");
      }

      if (anchorPosition.TextContainer != movingPosition.TextContainer)
      {
        throw new ArgumentException("The anchorPosition and movingPosition refer to different text containers.");
      }

      // Both containers are equal at this point, so a null container here means both pointers lack
      // one.
      if (anchorPosition.TextContainer == null)
      {
        throw new ArgumentException("The anchorPosition and movingPosition refer to an invalid text container.");
      }

      // Detect whether this call is nothing-to-do call
      if (TextRangeBase.GetAnchorPosition(this) == anchorPosition && TextRangeBase.GetMovingPosition(this) == movingPosition)
      {
        return;
      }

      TextRangeBase.Select(this, anchorPosition, movingPosition);
    }
  }
}
