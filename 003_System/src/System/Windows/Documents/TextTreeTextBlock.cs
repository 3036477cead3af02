namespace System.Windows.Documents
{
  /// <summary>
  /// Keeps a block of text symbols as a part of a bigger structure.
  /// </summary>
  /// <remarks>
  /// Text Block class removed (taken aside) from TextTreeNode use for this purpose.
  /// This class is a wrapper around a one-dimentional array of characters.
  /// </remarks>
  internal class TextTreeTextBlock
  {
    /// <summary>
    /// Array of characters this object stores.
    /// </summary>
    private char[] _text;

    /// <summary>
    /// Initializes a new instance of the <see cref="TextTreeTextBlock"/> class.
    /// Default constructor.
    /// </summary>
    internal TextTreeTextBlock()
    {
      // Starting with an empty array rather than null lets SymbolCount report 0 on a new block.
      _text = new char[0];
    }

    /// <summary>
    /// Gets symbol count.
    /// </summary>
    internal int SymbolCount
    {
      get
      {
        return _text.Length;
      }
    }

    /// <summary>
    /// Inserts text at returnValue requested position.
    /// </summary>
    /// <param name="startSymbolIndex">Start index.</param>
    /// <param name="text">Text to insert.</param>
    /// <param name="symbolCount">Symbol count.</param>
    internal void InsertText(int startSymbolIndex, char[] text, int symbolCount)
    {
      // Create a new buffer to hold the result of returnValue text insertion
      char[] newText = new char[SymbolCount + symbolCount];

      // Copy original text data from the beginning to the offset
      if (startSymbolIndex > 0)
      {
        // A zero start has no head to copy. For "ABCD" with "xy" inserted at 1, the result is
        // "AxyBCD".
        Array.Copy(_text, 0, newText, 0, startSymbolIndex);
      }

      // Insert new text to the result buffer
      Array.Copy(text, 0, newText, startSymbolIndex, symbolCount);

      // Append the rest of the original text
      if (startSymbolIndex <= SymbolCount - 1)
      {
        Array.Copy(_text, startSymbolIndex, newText, startSymbolIndex + symbolCount, SymbolCount - startSymbolIndex);
      }

      _text = newText;
    }

    /// <summary>
    /// Reads internal text.
    /// </summary>    
    /// <param name="startSymbolIndex">Start index.</param>
    /// <param name="symbolCount">Text length.</param>
    /// <param name="symbols">Data array to copy to.</param>
    /// <param name="targetStartIndex">Start index.</param>
    /// <returns>The number of copied chars.</returns>
    internal int ReadText(int startSymbolIndex, int symbolCount, char[] symbols, int targetStartIndex)
    {
      // The copy is bounded by three limits: what remains in the block, the room in the target,
      // and the request. With 10 characters, start 8 and a request of 5, at most 2 are copied.
      int copyCount1 = Math.Min(_text.Length - startSymbolIndex, symbolCount);

      int copyCount2 = Math.Min(symbols.Length - targetStartIndex, symbolCount);

      int copyCount = Math.Min(copyCount1, copyCount2);

      Array.Copy(_text, startSymbolIndex, symbols, targetStartIndex, copyCount);
      return copyCount;
    }

    /// <summary>
    /// Removes text at returnValue requested position.
    /// </summary>
    /// <param name="startSymbolIndex">Start offset.</param>
    /// <param name="symbolCount">Symbol count.</param>
    internal void RemoveText(int startSymbolIndex, int symbolCount)
    {
      // A symbolCount larger than the block gives a negative size, and new throws
      // OverflowException. Removing 2 at offset 1 from "ABCDEF" leaves "ADEF".
      char[] newText = new char[SymbolCount - symbolCount];

      // Copy original text data from the beginning to the offset
      if (startSymbolIndex > 0)
      {
        Array.Copy(_text, 0, newText, 0, startSymbolIndex);
      }

      // Append the rest of the original text
      if (SymbolCount - startSymbolIndex - symbolCount > 0)
      {
        Array.Copy(_text, startSymbolIndex + symbolCount, newText, startSymbolIndex, SymbolCount - startSymbolIndex - symbolCount);
      }

      _text = newText;
    }
  }
}
