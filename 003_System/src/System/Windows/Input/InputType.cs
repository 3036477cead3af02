namespace System.Windows.Input
{
    /// <summary>
    /// The kind of device a raw input report comes from.
    /// </summary>
    public enum InputType
    {
        Keyboard,
        Mouse
    }
}
