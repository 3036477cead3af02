using System.Diagnostics;

namespace System.Windows.Documents
{
  /// <summary>
  /// A text node in a text tree.
  /// </summary>
  internal class TextTreeTextNode : TextTreeNode
  {
    /// <summary>
    /// The text block.
    /// </summary>
    private TextTreeTextBlock _textBlock;

    /// <summary>
    /// Initializes a new instance of the <see cref="TextTreeTextNode"/> class.
    /// </summary>
    internal TextTreeTextNode()
    {
      _textBlock = new TextTreeTextBlock();
    }

    /// <summary>
    /// Gets SymbolCount.
    /// </summary>
    internal override int SymbolCount
    {
      get
      {
        return _textBlock.SymbolCount;
      }
    }

    /// <summary>
    /// Insert text into a text tree.
    /// </summary>
    /// <param name="target">Target position.</param>
    /// <param name="startSymbolIndex">Start symbol index.</param>
    /// <param name="text">Text to insert.</param>
    internal static void InsertText(TextTreeTextNode target, int startSymbolIndex, object text)
    {
      if (target == null)
      {
        // A null target fails only in debug builds. In release builds the call silently does
        // nothing.
        Debug.Assert(false, "The target argument must not be null.");
        return;
      }

      target.InsertText(startSymbolIndex, text);
    }

    /// <summary>
    /// Insert text into a node.
    /// </summary>
    /// <param name="startSymbolIndex">Symbol insertion position.</param>
    /// <param name="text">The text.</param>
    internal void InsertText(int startSymbolIndex, object text)
    {
      // Valid starts are 0 through SymbolCount inclusive, where SymbolCount appends. Out-of-range
      // starts leave the node unchanged.
      if (startSymbolIndex < 0 || startSymbolIndex > this.SymbolCount)
      {
        Debug.Assert(startSymbolIndex >= 0, "The offset argument can not be negative.");
        Debug.Assert(startSymbolIndex < this.SymbolCount, "The offset argument can not exceed the current symbol count.");
        return;
      }

      // Only string and char[] are accepted. Any other type is ignored in release builds.
      if (!(text is string) && !(text is char[]))
      {
        Debug.Assert(false, "Unsupported text argument type. Possible types are 'string' or 'char[]'.");
        return;
      }

      int symbolCount = TextContainer.GetTextLength(text);

      // A negative length skips the insert. A zero length still replaces the block's array, with
      // the same content.
      if (symbolCount >= 0)
      {
        if (text is string)
        {
          _textBlock.InsertText(startSymbolIndex, ((string)text).ToCharArray(), symbolCount);
        }
        else
        {
          _textBlock.InsertText(startSymbolIndex, (char[])text, symbolCount);
        }
      }
    }

    /// <summary>
    /// Sends a text from specified text node.
    /// </summary>
    /// <param name="soucre">Source from which the text should be readed.</param>
    /// <param name="startSymbolIndex">Symbol extraction position.</param>
    /// <param name="symbolCount">Number of symbols to transfer.</param>
    /// <returns>The text array.</returns>
    internal static char[] ReadText(TextTreeTextNode soucre, int startSymbolIndex, int symbolCount)
    {
      if (soucre == null)
      {
        Debug.Assert(false, "The soucre argument must not be null.");
        // A null source yields an empty array, never null.
        return new char[0];
      }

      return soucre.ReadText(startSymbolIndex, symbolCount);
    }

    /// <summary>
    /// Read text from given node.
    /// </summary>
    /// <param name="startSymbolIndex">Start index.</param>
    /// <param name="symbolCount">Symbol count.</param>
    /// <returns>The area.</returns>
    internal char[] ReadText(int startSymbolIndex, int symbolCount)
    {
      // A start equal to SymbolCount is allowed and reads nothing.
      if (startSymbolIndex < 0 || startSymbolIndex > this.SymbolCount)
      {
        Debug.Assert(startSymbolIndex >= 0, "The offset argument can not be negative.");
        Debug.Assert(startSymbolIndex < this.SymbolCount, "The offset argument can not exceed the current symbol count.");
        return new char[0];
      }

      Debug.Assert(symbolCount <= this.SymbolCount - startSymbolIndex, "The length argument can not exceed the current symbol count.");
      // In release builds, an overlong request is clamped to what remains. A negative count makes
      // the array allocation throw OverflowException.
      symbolCount = Math.Min(_textBlock.SymbolCount - startSymbolIndex, symbolCount);
      char[] result = new char[symbolCount];
      _textBlock.ReadText(startSymbolIndex, symbolCount, result, 0);
      return result;
    }

    /// <summary>
    /// Copy a fragment of text from specified node to another one and remove the copied text.
    /// </summary>
    /// <param name="soucre">Source from which the text should be readed.</param>
    /// <param name="startSymbolIndex">Symbol extraction position.</param>
    /// <param name="symbolCount">Number of symbols to transfer.</param>
    /// <returns>The text array.</returns>
    internal static char[] CutText(TextTreeTextNode soucre, int startSymbolIndex, int symbolCount)
    {
      if (soucre == null)
      {
        Debug.Assert(false, "The soucre argument must not be null.");
        return new char[0];
      }

      return soucre.CutText(startSymbolIndex, symbolCount);
    }

    /// <summary>
    /// Cuts the text.
    /// </summary>
    /// <param name="startSymbolIndex">Start index.</param>
    /// <param name="symbolCount">Symbol count.</param>
    /// <returns>The area.</returns>
    internal char[] CutText(int startSymbolIndex, int symbolCount)
    {
      // The text must be read before deleting, since the delete drops it. The read clamps an
      // overlong count but the delete throws instead, so an overlong cut throws and leaves the
      // node unchanged.
      char[] message = this.ReadText(startSymbolIndex, symbolCount);
      this.DeleteContent(startSymbolIndex, symbolCount);
      return message;
    }

    /// <summary>
    /// Deletes the content.
    /// </summary>
    /// <param name="soucre">The soucre.</param>
    /// <param name="startSymbolIndex">Start index.</param>
    /// <param name="symbolCount">Symbol count.</param>
    internal static void DeleteContent(TextTreeTextNode soucre, int startSymbolIndex, int symbolCount)
    {
      if (soucre == null)
      {
        Debug.Assert(false, "The soucre argument must not be null.");
        return;
      }

      soucre.DeleteContent(startSymbolIndex, symbolCount);
    }

    /// <summary>
    /// Deletes the content.
    /// </summary>
    /// <param name="startSymbolIndex">Start index.</param>
    /// <param name="symbolCount">Symbol count.</param>
    internal override void DeleteContent(int startSymbolIndex, int symbolCount)
    {
      // A start at or past the end, or a count of zero or less, deletes nothing.
      if (startSymbolIndex < _textBlock.SymbolCount && symbolCount > 0)
      {
        if (startSymbolIndex + symbolCount > _textBlock.SymbolCount)
        {
          // The check runs before RemoveText, so the block is unchanged when it throws.
          throw new ArgumentOutOfRangeException("Delete end index out of range.");
        }

        _textBlock.RemoveText(startSymbolIndex, symbolCount);
      }
    }
  }
}
