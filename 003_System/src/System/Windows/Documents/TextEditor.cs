/*
 * Connects a TextBox to its text container and turns key presses into edits, clipboard transfers
 * and caret moves. The constructor creates a TextSelection and hands it to the container. The key
 * handlers then read that selection's anchor and moving offsets to decide what range to delete,
 * copy, paste over or move. Every edit follows one pattern: create a delete or insert undo unit,
 * add it to the container's undo manager (or merge it into an earlier unit), run it with Do, then
 * reset the TextBox's Text from the container's full text. Clipboard text leaves through
 * Clipboard.ProvideText and arrives through a Clipboard.GetText callback, while mouse events are
 * passed to TextEditorMouse with the scope element.
 */
namespace System.Windows.Documents
{
    #region Using derective.

    using System.Diagnostics;
    using MS.Internal.Text;
    using System.Windows.Input;
    using System.Windows.Controls;
    using MS.Internal;
    using MS.Internal.Documents;
    using X11;

    #endregion

    /// <summary>
    /// TextEditor class provides text editing services.
    /// </summary>
    internal class TextEditor
	{
		#region Internal Methods.
		
		/// <summary>
		/// Creates new TextEditor instance for the given text container.
		/// </summary>
		internal TextEditor(ITextContainer textContainer, FrameworkElement uiScope, bool isUndoEnabled)
		{
            Debug.Assert(uiScope != null, "Unexpected null for argument 'uiScope'.");
            Debug.Assert(uiScope == null || uiScope is TextBox, "Unexpected type for argument 'uiScope'. Expect 'TextBox' but found '" + uiScope.GetType().Name + "'.");
            // Both fields are set once here and read by every handler below; later code casts the
            // container to the concrete TextContainer, so other ITextContainer implementations
            // would fail those casts.
            _textContainer = textContainer;
            _uiScope = uiScope;

            ITextPointer start = ((TextContainer)textContainer).Start;

			// The same selection object is kept in _selection and set on the container, so the
			// editor and the container refer to one selection.
			_selection = new TextSelection(this);
			textContainer.TextSelection = _selection;
		}		

		#endregion
		
		#region Internal Properties.

		/// <summary>
		/// Retrieves text container.
		/// </summary>
		internal ITextContainer TextContainer
		{
			get
			{
				return _textContainer;
			}
		}

		/// <summary>
		/// Retrieves the UI scope element.
		/// </summary>
		internal FrameworkElement UiScope
		{
			get
			{
				return _uiScope;
			}
		}

        /// <summary>
        /// Retrieves current selection associated with this TextEditor.
        /// </summary>
        internal ITextSelection Selection
        {
            get
            {
                return _selection;
            }
        }



		/// <summary>
		/// Flag that tells TextEditor is text content can accept Return key inside
		/// </summary>
		internal bool AcceptsReturn
		{
			get
			{
                // Without a UI scope the value defaults to true; otherwise it is read from the
                // element's dependency property and unboxed as bool.
                return _uiScope == null ? true : (bool)_uiScope.GetValue(KeyboardNavigation.AcceptsReturnProperty);
			}
		}

		/// <summary>
		/// Flag that tells TextEditor if text content can accept tab key inside
		/// </summary>
		internal bool AcceptsTab
		{
			get
			{
                return _uiScope == null ? true : (bool)_uiScope.GetValue(TextBoxBase.AcceptsTabProperty);
			}

			set
			{
                Debug.Assert(_uiScope != null, "Unexpected null for field '_uiScope'.");
                Debug.Assert(_uiScope == null || _uiScope is TextBox, "Unexpected type for field '_uiScope'. Expect 'TextBox' but found '" + _uiScope.GetType().Name + "'.");

                // Compared through the getter so the dependency property is written only when the
                // value really changes.
                if (AcceptsTab != value)
                {
                    _uiScope.SetValue(TextBoxBase.AcceptsTabProperty, value);
                }
			}
		}
        /// <summary>
        /// The ITextView instance for the UiScope.
        /// </summary>
        internal ITextView TextView
        {
            get
            {
                // Looked up again on every access from the current scope, so callers must allow
                // for a null result.
                return GetTextView(_uiScope);
            }
        }
		
		#endregion
		
		#region Internal Events Handler.

		/// <summary>
		/// Mouse Down event handler.
		/// </summary>
        internal void OnMouseDown(MouseButtonEventArgs e)
		{
			// The static helper receives the scope element, not this editor, so any state it keeps
			// has to be reached through that element.
			TextEditorMouse.OnMouseDown(_uiScope, e);
		}

        /// <summary>
        /// Mouse Move event handler.
        /// </summary>
        internal void OnMouseMove(MouseEventArgs e)
        {
            TextEditorMouse.OnMouseMove(_uiScope, e);
        }

        /// <summary>
        /// Mouse Up event handler.
        /// </summary>
        internal void OnMouseUp(MouseButtonEventArgs e)
        {
            TextEditorMouse.OnMouseUp(_uiScope, e);
        }

        /// <summary>
        /// On Preview Key Down event handler.
        /// </summary>
        internal void OnPreviewKeyDown(KeyEventArgs e)
        {

        }

        /// <summary>
        /// On Key Down event handler.
        /// </summary>
        internal void OnKeyDown(KeyEventArgs e)
        {
            // Key codes 53, 55 and 106 all delete the selected range through an undo unit; they
            // differ in how an empty selection is treated and in whether the removed text goes to
            // the clipboard.
            if (e.Key == 53 || e.Key == 55 || e.Key == 106)
            {
                int anchor = _selection.AnchorPosition.GetSymbolOffset();
                int moving = _selection.MovingPosition.GetSymbolOffset();
                // The count is anchor minus moving, so its sign gives the direction: anchor 5 and
                // moving 2 gives 3, while anchor 2 and moving 5 gives -3.
                int count = -(moving - anchor);
                if (e.Key == 53)
                {
                    // For key 53 an empty selection removes the one symbol before the moving
                    // position (count -1), unless that position is already at offset 0.
                    if (count == 0)
                    {
                        if (moving <= 0)
                            return;
                        count = -1;
                    }
                }
                if (e.Key == 55)
                {
                    // For key 55 an empty selection removes the one symbol after the moving
                    // position (count 1), unless it is already at the container's end offset.
                    if (count == 0)
                    {
                        if (moving >= ((TextContainer)this.TextContainer).End.GetSymbolOffset())
                            return;
                        count = 1;
                    }
                }
                if(e.Key == 106)
                {
                    // Key 106 needs a non-empty selection and a held Ctrl key; with no keyboard
                    // device it does nothing.
                    if (count == 0)
                        return;
                    if (e.KeyboardDevice == null)
                        return;
                    if (!e.KeyboardDevice.IsKeyDown(Key.LeftCtrl) && !e.KeyboardDevice.IsKeyDown(Key.RightCtrl))
                        return;
                }
                ((TextContainer)this.TextContainer).UndoManager.SetState(UndoState.Normal);
                // The unit is built from the selection's two pointers and the signed count,
                // registered with the undo manager, and only then executed by Do.
                var deleteUndo = System.Windows.Documents.TextContainer.CreateDeleteContentUndoUnit((TextContainer)this.TextContainer, _selection.AnchorPosition as TextPointer, _selection.MovingPosition as TextPointer, count);
                ((TextContainer)this.TextContainer).UndoManager.Add(deleteUndo);
                deleteUndo.Do();
                if (e.Key == 106)
                {
                    // After Do, the unit's Content holds the removed characters; handing them to
                    // the clipboard makes this key a cut.
                    string result = new string(deleteUndo.Content);
                    Clipboard.ProvideText(result, IntPtr.Zero, X11lib.CurrentTime);
                }
                Debug.Assert(_uiScope != null, "Unexpected null for field '_uiScope'.");
                Debug.Assert(_uiScope == null || _uiScope is TextBox, "Unexpected type for field '_uiScope'. Expect 'TextBox' but found '" + _uiScope.GetType().Name + "'.");
                TextBox scope = _uiScope as TextBox;
                if (scope != null)
                {
                    // The container's full text is copied back into the TextBox so its Text
                    // property reflects the edit.
                    scope.Text = ((TextContainer)this.TextContainer).TextInternal();
                }
            }
            else if (e.Key == 85)
            {
                int anchor = _selection.AnchorPosition.GetSymbolOffset();
                int moving = _selection.MovingPosition.GetSymbolOffset();
                // Key 85 with Ctrl copies without editing, and either pointer may be the start:
                // anchor 2 and moving 5 gives count -3 and reads 3 symbols from offset 2, while
                // anchor 5 and moving 2 gives count 3 and also reads 3 symbols from offset 2.
                int count = -(moving - anchor);
                if (count == 0)
                    return;
                if (e.KeyboardDevice == null)
                    return;
                if (!e.KeyboardDevice.IsKeyDown(Key.LeftCtrl) && !e.KeyboardDevice.IsKeyDown(Key.RightCtrl))
                    return;
                string result = null;
                if (count < 0)
                {
                    result = ((TextContainer)this.TextContainer).TextInternal(moving + count, -count);
                }
                else
                {
                    result = ((TextContainer)this.TextContainer).TextInternal(moving, count);
                }
                Clipboard.ProvideText(result, IntPtr.Zero, X11lib.CurrentTime);
            }
            else if (e.Key == 104)
            {
                int anchor = _selection.AnchorPosition.GetSymbolOffset();
                int moving = _selection.MovingPosition.GetSymbolOffset();
                int count = -(moving - anchor);
                if (e.KeyboardDevice == null)
                    return;
                if (!e.KeyboardDevice.IsKeyDown(Key.LeftCtrl) && !e.KeyboardDevice.IsKeyDown(Key.RightCtrl))
                    return;
                // Cleared on every paste, so the insert below merges only into a delete made by
                // this same keystroke.
                _lastTextReplaceUndoUnit = null;
                if (count != 0)
                {
                    ((TextContainer)this.TextContainer).UndoManager.SetState(UndoState.Normal);
                    var deleteUndo = System.Windows.Documents.TextContainer.CreateDeleteContentUndoUnit((TextContainer)this.TextContainer, _selection.AnchorPosition as TextPointer, _selection.MovingPosition as TextPointer, count);
                    ((TextContainer)this.TextContainer).UndoManager.Add(deleteUndo);
                    deleteUndo.Do();
                    // Kept so that the insert done in the clipboard callback joins this delete in
                    // a single undo record.
                    _lastTextReplaceUndoUnit = deleteUndo;
                    Debug.Assert(_uiScope != null, "Unexpected null for field '_uiScope'.");
                    Debug.Assert(_uiScope == null || _uiScope is TextBox, "Unexpected type for field '_uiScope'. Expect 'TextBox' but found '" + _uiScope.GetType().Name + "'.");
                    TextBox scope = _uiScope as TextBox;
                    if (scope != null)
                    {
                        scope.Text = ((TextContainer)this.TextContainer).TextInternal();
                    }
                }
                // The insertion happens inside the callback that receives the clipboard text; a
                // null or empty result leaves the document as the delete left it.
                Clipboard.GetText(delegate(object result)
                {
                    // The insert position is read when the callback runs, not when the key was
                    // pressed.
                    ITextPointer position = _selection.MovingPosition;
                    string content = result != null ? result.ToString() : null;
                    if (content == null || content.Length == 0)
                        return;
                    ((TextContainer)this.TextContainer).UndoManager.SetState(UndoState.Normal);
                    var insertUndo = System.Windows.Documents.TextContainer.CreateInsertUndoUnit((TextContainer)this.TextContainer, position as TextPointer, content.ToCharArray());
                    // Merging puts the paste into the existing delete unit; with no prior delete,
                    // the insert unit is added alone and becomes the remembered unit.
                    if (_lastTextReplaceUndoUnit != null)
                    {
                        _lastTextReplaceUndoUnit.Merge(insertUndo);
                    }
                    else
                    {
                        ((TextContainer)this.TextContainer).UndoManager.Add(insertUndo);
                        _lastTextReplaceUndoUnit = insertUndo;
                    }
                    insertUndo.Do();
                    Debug.Assert(_uiScope != null, "Unexpected null for field '_uiScope'.");
                    Debug.Assert(_uiScope == null || _uiScope is TextBox, "Unexpected type for field '_uiScope'. Expect 'TextBox' but found '" + _uiScope.GetType().Name + "'.");
                    TextBox scope = _uiScope as TextBox;
                    if (scope != null)
                    {
                        scope.Text = ((TextContainer)this.TextContainer).TextInternal();
                    }
                });
            }
            else if (e.Key == 47 || e.Key == 48 || e.Key == 58 || e.Key == 59)
            {
                // Keys 47, 48, 58 and 59 move the moving position without changing text; 47 and 48
                // return early when already at the start or end.
                int offset = (_selection.MovingPosition as TextPointer).GetSymbolOffset();
                if (e.Key == 47 && offset <= 0)
                    return;
                if (e.Key == 48 && offset >= ((TextContainer)this.TextContainer).End.GetSymbolOffset())
                    return;

                int move = 0;
                if (e.Key == 47)
                    move = -1;
                if (e.Key == 48)
                    move = 1;
                // A move of -offset lands at 0, and end minus offset lands at the end: for
                // example, offset 4 with end offset 10 gives a move of 6.
                if (e.Key == 58)
                    move = -offset;
                if (e.Key == 59)
                    move = ((TextContainer)this.TextContainer).End.GetSymbolOffset() - offset;
              
                _selection.MovingPosition.MoveByOffset(move);
                // Without a keyboard device the anchor is left where it was, so the move extends
                // the selection.
                if (e.KeyboardDevice != null)
                {
                    if (!e.KeyboardDevice.IsKeyDown(Key.LeftShift) && !e.KeyboardDevice.IsKeyDown(Key.RightShift))
                    {
                        // Without Shift the anchor is moved to the new moving offset, collapsing
                        // the selection: with offset 4, anchor 1 and key 48 the anchor moves by
                        // 4+1-1=4, to 5.
                        _selection.AnchorPosition.MoveByOffset(offset + move - _selection.AnchorPosition.GetSymbolOffset());
                    }
                }

                Debug.Assert(_uiScope != null, "Unexpected null for field '_uiScope'.");
                Debug.Assert(_uiScope == null || _uiScope is TextBox, "Unexpected type for field '_uiScope'. Expect 'TextBox' but found '" + _uiScope.GetType().Name + "'.");
                TextBox scope = _uiScope as TextBox;
                if (scope != null)
                {
                    // Only the caret or selection changed, so the TextBox is redrawn rather than
                    // having its Text reset.
                    scope.InvalidateRender();
                }
            }
        }

        /// <summary>
        /// On Key Up event handler.
        /// </summary>
        internal void OnKeyUp(KeyEventArgs e)
        {
        }
        /// <summary>
        /// On Key Press event handler.
        /// </summary>
        internal void OnKeyPress(KeyPressEventArgs e)
        {
            // A non-empty selection is deleted first and the character is inserted where it
            // was, so typing replaces the selection. Both edits form one undo record.
            int anchor = _selection.AnchorPosition.GetSymbolOffset();
            int moving = _selection.MovingPosition.GetSymbolOffset();
            TextTreeDeleteContentUndoUnit deleteUndo = null;
            if (anchor != moving)
            {
                ((TextContainer)this.TextContainer).UndoManager.SetState(UndoState.Normal);
                // anchor minus moving is the same signed count the key handlers pass.
                deleteUndo = System.Windows.Documents.TextContainer.CreateDeleteContentUndoUnit((TextContainer)this.TextContainer, _selection.AnchorPosition as TextPointer, _selection.MovingPosition as TextPointer, anchor - moving);
                ((TextContainer)this.TextContainer).UndoManager.Add(deleteUndo);
                deleteUndo.Do();
            }
            // Read after the delete has run, so the character goes where the removed range was.
            ITextPointer position = _selection.MovingPosition;
            ((TextContainer)this.TextContainer).UndoManager.SetState(UndoState.Normal);
            var undo = System.Windows.Documents.TextContainer.CreateInsertUndoUnit((TextContainer)this.TextContainer, position as TextPointer, new char[] { e.KeyChar });
            // With a preceding delete, the insert merges into it; otherwise the insert is
            // registered alone.
            if (deleteUndo != null)
                deleteUndo.Merge(undo);
            else
                ((TextContainer)this.TextContainer).UndoManager.Add(undo);
            // Do runs only after the unit has been added or merged, matching the order used in
            // every other edit here.
            undo.Do();
            Debug.Assert(_uiScope != null, "Unexpected null for field '_uiScope'.");
            Debug.Assert(_uiScope == null || _uiScope is TextBox, "Unexpected type for field '_uiScope'. Expect 'TextBox' but found '" + _uiScope.GetType().Name + "'.");
            TextBox scope = _uiScope as TextBox;
            if (scope != null)
            {
                scope.Text = ((TextContainer)this.TextContainer).TextInternal();
            }
        }

        internal void CloseToolTip()
        {

        }

        internal static ITextView GetTextView(UIElement scope)
        {
            IServiceProvider serviceProvider = null;

            if (scope is TextBoxBase)
            {
                // For text box controls the service provider is the render scope rather than the
                // control itself.
                serviceProvider = ((TextBoxBase)scope).RenderScope as IServiceProvider;
            }
            else
            {
                serviceProvider = scope as IServiceProvider;
            }

            // Returns null when there is no provider or the service it returns is not an
            // ITextView.
            return serviceProvider != null ? serviceProvider.GetService(typeof(ITextView)) as ITextView : null;
        }
		#endregion

		#region Private Fields.

		ITextContainer _textContainer;
		FrameworkElement _uiScope;
		/// <summary>
		/// Created in the constructor and also stored on the container; every key handler reads its
		/// anchor and moving offsets.
		/// </summary>
		ITextSelection _selection;

        internal bool _mouseCapturingInProgress;

        // Undo/redo State
        MS.Internal.Documents.IUndoUnit _lastTextReplaceUndoUnit = null;      // non-null if the last committed unit is a text replace unit

		#endregion Private Fields.
	}
}
