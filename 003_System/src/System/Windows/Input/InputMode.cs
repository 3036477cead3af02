namespace System.Windows.Input
{
    /// <summary>
    /// The mode a raw input report was produced in.
    /// </summary>
    public enum InputMode
    {
        Foreground
    }
}
