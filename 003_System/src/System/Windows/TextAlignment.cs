namespace System.Windows
{
    /// <summary>
    /// Horizontal alignment of text lines.
    /// </summary>
    public enum TextAlignment
    {
        Left,
        Right,
        Center,
        Justify
    }
}
