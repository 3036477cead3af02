namespace System.Windows
{
    /// <summary>
    /// How text that overflows its box is cut.
    /// </summary>
    public enum TextTrimming
    {
        None,
        CharacterEllipsis,
        WordEllipsis
    }
}
