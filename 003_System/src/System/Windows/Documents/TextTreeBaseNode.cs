namespace System.Windows.Documents
{
  /// <summary>
  /// A generalized text tree node.
  /// </summary>
  /// <remarks>
  /// A text tree node is an AVL tree to allow efficient indexed access.
  /// It is a generalized version of a text tree that allows to keep not only text data, but tree structural information as well.
  /// In other words, a text tree node can be a part of a tree tructure.
  /// </remarks>
  internal abstract class TextTreeBaseNode
  {
    /// <summary>
    /// The left node.
    /// </summary>
    private TextTreeNode _leftNode;

    /// <summary>
    /// The right node.
    /// </summary>
    private TextTreeNode _rightNode;

    /// <summary>
    /// Initializes a new instance of the <see cref="TextTreeBaseNode"/> class. 
    /// Default constructor.
    /// </summary>
    public TextTreeBaseNode()
    {
    }

    /// <summary>
    /// Gets and sets left node.
    /// </summary>
    internal TextTreeNode LeftNode
    {
      // Children are typed as TextTreeNode, so only the derived node type can be linked into the
      // tree.
      get
      {
        return _leftNode;
      }

      set
      {
        // Setting a child does no rebalancing and updates no symbol counts. Callers must keep the
        // tree consistent.
        _leftNode = value;
      }
    }

    /// <summary>
    /// Gets and sets right node.
    /// </summary>
    internal TextTreeNode RightNode
    {
      get
      {
        return _rightNode;
      }

      set
      {
        _rightNode = value;
      }
    }
  }
}
