using System.Windows.Input;

namespace System.Windows.Documents
{
  /// <summary>
  /// The text selection range.
  /// </summary>
  internal class TextSelection : TextRange, ITextSelection
  {
    /// <summary>
    /// Direction between anchorPosition and movingPosition.
    /// </summary>
    private LogicalDirection _movingPositionDirection;

    /// <summary>
    /// Reference to TextEditor in charge of this range.
    /// </summary>
    private TextEditor _textEditor;

    /// <summary>
    /// Prevents a default instance of the <see cref="TextSelection"/> class from being created.
    /// </summary>
    private TextSelection()
    {
    }

    /// <summary>
    /// Creates a new Selection instance for a given TextEditor.
    /// </summary>
    /// <param name="textEditor">TextEditor governing the scope of this range.</param>
    internal TextSelection(TextEditor textEditor)
      : base(textEditor.TextContainer.Start, textEditor.TextContainer.Start)
    {
      // The base constructor starts the selection collapsed at the container start. The UiScope
      // check runs only in debug builds.
      Diagnostics.Debug.Assert(textEditor.UiScope != null);

      // Set reference to the TextEditor instance wich owns it.
      _textEditor = textEditor;

      // Set movement parameters
      this.SetActivePositions(((ITextRange)this).AnchorPosition, ((ITextRange)this).MovingPosition);

      // Update caret and highlighted if any
      ((ITextSelection)this).UpdateCaretAndHighlight();

      // Equal offsets give Forward. At construction both ends sit at the container start, so the
      // direction starts as Forward.
      _movingPositionDirection = ((ITextRange)this).AnchorPosition.GetSymbolOffset() <= ((ITextRange)this).MovingPosition.GetSymbolOffset() ? LogicalDirection.Forward : LogicalDirection.Backward;
    }

    /// <summary>
    /// Gets or sets the direction of the moving.
    /// </summary>
    /// <value>The direction of the moving.</value>
    LogicalDirection ITextSelection.MovingPositionDirection
    {
      get
      {
        return _movingPositionDirection;
      }

      set
      {
        _movingPositionDirection = value;
      }
    }

    /// <summary>
    /// Gets the TextEditor in charge of selection.
    /// </summary>
    /// <value></value>
    TextEditor ITextSelection.TextEditor
    {
      get
      {
        return _textEditor;
      }
    }

    /// <summary>
    /// Gets a TextView instance used by selection owner.
    /// </summary>
    /// <value></value>
    ITextView ITextSelection.TextView
    {
      get
      {
        return _textEditor.TextView;
      }
    }

    /// <summary>
    /// Gets the text view.
    /// </summary>
    /// <value>The text view.</value>
    private ITextView TextView
    {
      get
      {
        return ((ITextSelection)this).TextView;
      }
    }

    /// <summary>
    /// Gets the UI scope.
    /// </summary>
    /// <value>The UI scope.</value>
    private FrameworkElement UiScope
    {
      get
      {
        return _textEditor.UiScope;
      }
    }

    /// <summary>
    /// Sets the anchorPosition and activePosition properties of the SelectionEdit instance.  The ownder TextEditor
    /// is re-anchored at the new selection range.  If an insignificant selection range (i.e. anchor == active), then the TextEditor
    /// does not move it's offset anchor.
    /// </summary>
    /// <param name="anchorPosition">Anchor end.</param>
    /// <param name="movingPosition">Active end.</param>
    void ITextRange.Select(ITextPointer anchorPosition, ITextPointer movingPosition)
    {
      // Initialize start and end properties
      TextRangeBase.BeginChange(this);
      // This re-implements ITextRange.Select, so the null checks and same-pointer shortcut of
      // TextRange.Select do not run for a selection.
      try
      {
        TextRangeBase.Select(this, anchorPosition, movingPosition);
        // The finally block ensures EndChange pairs with BeginChange even if Select throws.
        this.SetActivePositions(anchorPosition, movingPosition);
      }
      finally
      {
        TextRangeBase.EndChange(this);
      }
    }

    /// <summary>
    /// Ends the change.
    /// </summary>
    /// <param name="disableScroll">if set to <c>true</c> [disable scroll].</param>
    /// <param name="skipEvents">if set to <c>true</c> [skip events].</param>
    void ITextSelection.EndChange(bool disableScroll, bool skipEvents)
    {
    }

    /// <summary>
    /// Handler of the mouse session related to characters selection.
    /// </summary>
    /// <param name="cursorPosition">Cursor position.</param>
    /// <param name="forceWordSelection">Dependency property: intentTo wordSelection.</param>
    /// <param name="forceParagraphSelection">Dependency property: intentTo paragraphSelection.</param>
    void ITextSelection.ExtendSelectionByMouse(ITextPointer cursorPosition, bool forceWordSelection, bool forceParagraphSelection)
    {
      ITextSelection textSelection = this;

      // Without a text view, a mouse gesture leaves the selection unchanged.
      if (textSelection.TextView == null)
      {
        return;
      }

      Diagnostics.Debug.Assert(this.TextView.IsValid);
      // The existing anchor is kept and only the moving end follows the cursor. The word and
      // paragraph flags have no effect here.
      textSelection.Select(textSelection.AnchorPosition, cursorPosition);
    }

    /// <summary>
    /// Updates caret and highlight visual elements if any.
    /// </summary>
    void ITextSelection.UpdateCaretAndHighlight()
    {
    }

    /// <summary>
    /// Opens scope in which all changes to ownder element tree cause now LayoutUpdated notification.
    /// </summary>
    /// <returns>The change block that ends the change when disposed.</returns>
    IDisposable ITextSelection.OpenChangeBlock()
    {
      // The caller must dispose the returned block, because that dispose is what ends the change
      // begun in its constructor.
      return new ChangeBlock(this);
    }

    /// <summary>
    /// Notifies selection about the cursorPosition of the mouse.
    /// </summary>
    /// <param name="cursorPosition">Transfomed mouse position in owner's RichText content.</param>
    /// <param name="cursorMousePoint">Exact mouse cursor position at notification time</param>
    void ITextSelection.SetSelectionByMouse(ITextPointer cursorPosition, Point cursorMousePoint)
    {
      // With Shift held, the selection grows from its current anchor. Otherwise it collapses at
      // the cursor.
      if ((Keyboard.Modifiers & ModifierKeys.Shift) != 0)
      {
        ((ITextSelection)this).ExtendSelectionByMouse(cursorPosition, false/*forceWordSelection*/, false /*forceParagraphSelection*/);
      }
      else
      {
        this.MoveSelectionByMouse(cursorPosition, cursorMousePoint);
      }
    }

    /// <summary>
    /// Ensures consistency of this instance.
    /// </summary>
    /// <param name="anchorPosition">The anchor position.</param>
    /// <param name="movingPosition">The moving position.</param>
    private void SetActivePositions(ITextPointer anchorPosition, ITextPointer movingPosition)
    {
      // These checks run only in debug builds. In release builds this method does nothing.
      Diagnostics.Debug.Assert(anchorPosition != null);
      Diagnostics.Debug.Assert(((ITextRange)this).AnchorPosition == anchorPosition);
      Diagnostics.Debug.Assert(((ITextRange)this).MovingPosition == movingPosition);
    }

    /// <summary>
    /// Changes current selection to select a content under cursor position.
    /// </summary>
    /// <param name="cursorPosition">Transformed cursor position.</param>
    /// <param name="cursorMousePoint">The cursor mouse point.</param>
    private void MoveSelectionByMouse(ITextPointer cursorPosition, Point cursorMousePoint)
    {
      ITextSelection textSelection = this;

      // A TextBox may have no visual tree yet, so a null view is an expected state here.
      if (textSelection.TextView == null)
      {
        // Please note: If TextView is not set, we cannot select anything.
        // This is legal for TextBox control. It creates a visual tree 
        // only when the control is added to a logical tree.
        return;
      }

      Diagnostics.Debug.Assert(this.TextView.IsValid);

      // The anchor is a clone, so both ends are at the cursor but remain separate pointers that
      // move independently. The mouse point is not used.
      textSelection.Select(cursorPosition, cursorPosition.Clone());
    }

    /// <summary>
    /// ChangeBlock disposable class.
    /// </summary>
    private class ChangeBlock : IDisposable
    {
      /// <summary>
      /// Text selection object.
      /// </summary>
      private readonly ITextSelection _range;

      /// <summary>
      /// True to disable automatic scrolling to selection end.
      /// </summary>
      private readonly bool _disableScroll;

      /// <summary>
      /// Initializes a new instance of the <see cref="ChangeBlock"/> class.
      /// </summary>
      /// <param name="range">Selection object.</param>
      /// <param name="disableScroll">True to disable automatic scrolling to selection end.</param>
      internal ChangeBlock(ITextSelection range, bool disableScroll = false)
      {
        _range = range;
        _disableScroll = disableScroll;
        // BeginChange runs here, and the matching EndChange runs in Dispose. Each block should be
        // disposed exactly once, since every Dispose call ends a change.
        _range.BeginChange();
      }

      /// <summary>
      /// Releases the unmanaged resources used by an instance of the <see cref="ChangeBlock"/> class and optionally disposes the managed resources.
      /// </summary>
      void IDisposable.Dispose()
      {
        // Events are never skipped. Scrolling is disabled only if requested when the block was
        // created.
        _range.EndChange(_disableScroll, false);
        GC.SuppressFinalize(this);
      }
    }
  }
}
