namespace System.Windows
{
    /// <summary>
    /// Horizontal position of an element inside its layout slot.
    /// </summary>
    public enum HorizontalAlignment
    {
        Left,
        Center,
        Right,
        Stretch
    }
}
