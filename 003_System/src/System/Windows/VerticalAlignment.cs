namespace System.Windows
{
    /// <summary>
    /// Vertical position of an element inside its layout slot.
    /// </summary>
    public enum VerticalAlignment
    {
        Top,
        Center,
        Bottom,
        Stretch
    }
}
