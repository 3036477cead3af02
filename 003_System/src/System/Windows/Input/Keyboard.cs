namespace System.Windows.Input
{
    /// <summary>
    /// The keyboard focus: one element of the application gets the key input, whichever window it
    /// is in.
    /// </summary>
    public static class Keyboard
    {
        private static IInputElement _focusedElement;

        /// <summary>
        /// The element that gets the key input, or null.
        /// </summary>
        public static IInputElement FocusedElement
        {
            get { return _focusedElement; }
        }

        /// <summary>
        /// The modifier keys held down now, as the keyboard of the current InputManager reports them.
        /// </summary>
        public static ModifierKeys Modifiers
        {
            get { return InputManager.Current.PrimaryKeyboardDevice.Modifiers; }
        }

        /// <summary>
        /// Gives the keyboard focus to a focusable, enabled element (null takes it away) and returns
        /// the element that has the focus afterwards. The element need not be shown yet, so a dialog
        /// can focus its text box before it opens. The element that loses the focus gets IsFocused
        /// false (LostFocus), the new one IsFocused true (GotFocus).
        /// </summary>
        public static IInputElement Focus(IInputElement element)
        {
            if (element != _focusedElement && (element == null || (element.Focusable && element.IsEnabled)))
            {
                UIElement oldElement = _focusedElement as UIElement;
                _focusedElement = element;
                if (oldElement != null)
                {
                    oldElement.SetValue(UIElement.IsFocusedPropertyKey, false);
                }
                UIElement newElement = element as UIElement;
                if (newElement != null)
                {
                    newElement.SetValue(UIElement.IsFocusedPropertyKey, true);
                }
            }
            return _focusedElement;
        }
    }
}
