namespace System.Windows
{
    /// <summary>
    /// Font stretch value; it is carried along with the other font properties but not drawn.
    /// </summary>
    public struct FontStretch
    {
    }
}
