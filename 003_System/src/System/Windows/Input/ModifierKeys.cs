namespace System.Windows.Input
{
    /// <summary>
    /// The modifier keys held down; each key is one bit.
    /// </summary>
    [Flags]
    public enum ModifierKeys
    {
        None = 0,
        Alt = 1,
        Control = 2,
        Shift = 4
    }
}
