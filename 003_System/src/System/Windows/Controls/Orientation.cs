namespace System.Windows.Controls
{
    /// <summary>
    /// Direction in which a panel stacks its children.
    /// </summary>
    public enum Orientation
    {
        Horizontal,
        Vertical
    }
}
