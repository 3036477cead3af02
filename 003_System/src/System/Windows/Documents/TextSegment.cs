namespace System.Windows.Documents
{
  /// <summary>
  ///    TextSegment class represents a nested text ange between to virtual TextPosition PositionalIndex
  ///    objects
  /// </summary>
  /// <remarks>
  ///    TextSegment instances are stored in a list maintained by TextRange. 
  /// </remarks>
  internal class TextSegment
  {
    /// <summary>
    /// These are public fields set as given, with no null or ordering checks. AnchorPosition may
    /// lie after MovingPosition.
    /// </summary>
    public ITextPointer AnchorPosition;  // Nested range start position
    public ITextPointer MovingPosition;  // Nested range end position

    /// <summary>
    ///  TextSegment constructor
    /// </summary>
    /// <param name="anchorPosition">Nested range start position</param>
    /// <param name="movingPosition">Nested range end position</param>
    public TextSegment(ITextPointer anchorPosition, ITextPointer movingPosition)
    {
      AnchorPosition = anchorPosition;
      MovingPosition = movingPosition;
    }
  }
}
