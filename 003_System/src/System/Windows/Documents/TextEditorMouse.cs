namespace System.Windows.Documents
{
    #region Using derective.

    using System.Windows.Controls;
    using System.Windows.Input;

    #endregion

    /// <summary>
    /// Places the caret and selects text with the mouse.
    /// </summary>
    internal static class TextEditorMouse
    {
        #region Internal Methods.

        /// <summary>
        /// A left button press puts the caret at the clicked character, or extends the selection
        /// to it while Shift is held.
        /// </summary>
        internal static void OnMouseDown(FrameworkElement uiScope, MouseButtonEventArgs e)
        {
            TextEditor textEditor = GetTextEditor(uiScope);
            if (textEditor == null || e.ChangedButton != MouseButton.Left)
            {
                return;
            }

            Point point;
            ITextPointer position = GetTextPositionFromMouse(textEditor, e, out point);
            if (position == null)
            {
                return;
            }

            textEditor._mouseCapturingInProgress = true;
            textEditor.Selection.SetSelectionByMouse(position, point);
            uiScope.InvalidateRender();
        }

        /// <summary>
        /// While the left button is held after a press in the text, the selection follows the
        /// mouse.
        /// </summary>
        internal static void OnMouseMove(FrameworkElement uiScope, MouseEventArgs e)
        {
            TextEditor textEditor = GetTextEditor(uiScope);
            if (textEditor == null || !textEditor._mouseCapturingInProgress)
            {
                return;
            }

            Point point;
            ITextPointer position = GetTextPositionFromMouse(textEditor, e, out point);
            if (position == null)
            {
                return;
            }

            textEditor.Selection.ExtendSelectionByMouse(position, false /*forceWordSelection*/, false /*forceParagraphSelection*/);
            uiScope.InvalidateRender();
        }

        /// <summary>
        /// Releasing the left button ends the mouse selection.
        /// </summary>
        internal static void OnMouseUp(FrameworkElement uiScope, MouseButtonEventArgs e)
        {
            TextEditor textEditor = GetTextEditor(uiScope);
            if (textEditor == null || e.ChangedButton != MouseButton.Left)
            {
                return;
            }

            textEditor._mouseCapturingInProgress = false;
        }

        #endregion

        #region Private Methods.

        private static TextEditor GetTextEditor(FrameworkElement uiScope)
        {
            TextBoxBase textBox = uiScope as TextBoxBase;
            return textBox != null ? textBox.TextEditor : null;
        }

        /// <summary>
        /// Maps the mouse position to a text position. The point is made relative to the text
        /// view, which is arranged at the text area inside the ui scope.
        /// </summary>
        private static ITextPointer GetTextPositionFromMouse(TextEditor textEditor, MouseEventArgs e, out Point point)
        {
            point = e.GetPosition(textEditor.UiScope);

            ITextView textView = textEditor.TextView;
            if (textView == null)
            {
                return null;
            }

            Vector viewOffset = textView.RenderScope.VisualOffset;
            point = new Point(point.X - viewOffset.X, point.Y - viewOffset.Y);

            return textView.GetTextPositionFromPoint(point, true /*snapToText*/);
        }

        #endregion
    }
}
