namespace System.Windows
{
    /// <summary>
    /// How text breaks into lines when it is wider than its box.
    /// </summary>
    public enum TextWrapping
    {
        WrapWithOverflow,
        NoWrap,
        Wrap
    }
}
