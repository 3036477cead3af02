namespace System.Windows
{
    /// <summary>
    /// Font slant; anything other than Normal is drawn italic.
    /// </summary>
    public enum FontStyle
    {
        Normal
    }
}
