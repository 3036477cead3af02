namespace System.Windows.Documents
{
    /// <summary>
    /// Logical direction of a text position: towards the start or towards the end of the text.
    /// </summary>
    public enum LogicalDirection
    {
        Backward = 0,
        Forward = 1
    }
}
