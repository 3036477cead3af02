namespace System.Windows
{
    /// <summary>
    /// The side of a DockPanel a child docks to; Fill takes the area that remains.
    /// </summary>
    public enum DockStyle
    {
        Left,
        Top,
        Right,
        Bottom,
        Fill
    }
}
