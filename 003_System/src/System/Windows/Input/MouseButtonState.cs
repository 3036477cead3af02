namespace System.Windows.Input
{
    /// <summary>
    /// The state of a mouse button.
    /// </summary>
    public enum MouseButtonState
    {
        Released,
        Pressed
    }
}
