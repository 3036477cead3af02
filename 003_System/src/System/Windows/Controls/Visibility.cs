namespace System.Windows.Controls
{
    /// <summary>
    /// Whether an element is drawn; a Hidden element keeps its layout space, a Collapsed one
    /// does not.
    /// </summary>
    public enum Visibility
    {
        Visible,
        Hidden,
        Collapsed
    }
}
