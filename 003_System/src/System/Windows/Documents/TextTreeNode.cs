namespace System.Windows.Documents
{
  /// <summary>
  /// A general node of the text tree (TextTree).
  /// </summary>
  internal abstract class TextTreeNode : TextTreeBaseNode
  {
    /// <summary>
    /// Left symbol count.
    /// </summary>
    private int _leftSymbolCount;

    /// <summary>
    /// Gets SymbolCount.
    /// </summary>
    internal abstract int SymbolCount { get; }

    /// <summary>
    /// Deletes returnValue subtree fragment of a characters.
    /// </summary>
    /// <param name="startSymbolIndex">Start index.</param>
    /// <param name="symbolCount">Symbol count.</param>
    internal abstract void DeleteContent(int startSymbolIndex, int symbolCount);

    /// <summary>
    /// Initializes a new instance of the <see cref="TextTreeNode"/> class.
    /// </summary>
    public TextTreeNode()
      : base()
    {
    }

    /// <summary>
    /// Gets and sets LeftSymbolCount.
    /// </summary>
    internal int LeftSymbolCount
    {
      get
      {
        return _leftSymbolCount;
      }

      // This value is stored and never recomputed here. Whoever changes a child link must update
      // it.
      set
      {
        _leftSymbolCount = value;
      }
    }

    ////
    //// Virtual methods
    ////

    /// <summary>
    /// Sets edge usage for current node.
    /// </summary>
    /// <param name="edge">Started or Ended edge edge.</param>
    /// <returns>This node.</returns>
    internal virtual TextTreeNode SetEdgeUsage(ElementEdge edge)
    {
      // The base version returns this node unchanged. An override may return another node, so
      // callers should continue with the returned node.
      return this;
    }

    /// <summary>
    /// Increments reference count to the node.
    /// </summary>
    /// <param name="edge">Chage edge.</param>
    /// <param name="delta">increase reference count.</param>
    /// <returns>The node returned by <see cref="SetEdgeUsage"/>, or this node.</returns>
    [Obsolete("Use 'SetEdgeUsage' method instead.")]
    internal virtual TextTreeNode IncrementReferenceCount(ElementEdge edge, int delta)
    {
      // The sign check runs only in debug builds. In release builds, a negative delta returns this
      // node just as zero does.
      Diagnostics.Debug.Assert(delta >= 0, "Negative increment can not be processed.");
      if (delta > 0)
      {
        // Any positive delta has the same effect; its size is not used.
        return this.SetEdgeUsage(edge);
      }

      return this;
    }
  }
}
