namespace System.Windows
{
    /// <summary>
    /// Marks the IsKeyboardFocusWithin state of UIElement; only created, nothing reads it.
    /// </summary>
    internal class FocusWithinProperty
    {
    }
}
