using System.Collections.Generic;
using MS.Internal.Documents;

namespace System.Windows.Documents
{
  /// <summary>
  /// Base of the undo units that edit a TextContainer at a recorded anchor offset.
  /// </summary>
  internal abstract class TextTreeUndoUnit : IUndoUnit
  {
    /// <summary>
    /// Container the unit edits.
    /// </summary>
    private TextContainer _textContainer;

    /// <summary>
    /// Anchor offset recorded at construction.
    /// </summary>
    private int _anchorIndex;

    /// <summary>
    /// Units merged into this one, in merge order.
    /// </summary>
    private List<IUndoUnit> _mergedUnits = new List<IUndoUnit>();

    /// <summary>
    /// Initializes a new instance of the <see cref="TextTreeUndoUnit"/> class.
    /// </summary>
    protected TextTreeUndoUnit()
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="TextTreeUndoUnit"/> class.
    /// </summary>
    /// <param name="textContainer">Text container.</param>
    /// <param name="anchorIndex">Anchor symbol offset.</param>
    internal TextTreeUndoUnit(TextContainer textContainer, int anchorIndex)
    {
      _textContainer = textContainer;
      _anchorIndex = anchorIndex;
    }

    /// <summary>
    /// Gets the text container.
    /// </summary>
    internal TextContainer TextContainer
    {
      get
      {
        return _textContainer;
      }
    }

    /// <summary>
    /// Gets the anchor offset.
    /// </summary>
    internal int AnchorIndex
    {
      get
      {
        return _anchorIndex;
      }
    }

    /// <summary>
    /// Applies the unit to the container.
    /// </summary>
    public void Do()
    {
      DoCore();
    }

    /// <summary>
    /// Records the unit as part of this one, so both form one undo record. The unit is not run
    /// here; its caller runs it.
    /// </summary>
    public bool Merge(IUndoUnit unit)
    {
      _mergedUnits.Add(unit);
      return true;
    }

    public abstract void DoCore();

    public abstract void UndoCore();
  }
}
