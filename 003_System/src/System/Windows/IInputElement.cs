namespace System.Windows
{
    /// <summary>
    /// An element that can take input: UIElement and ContentElement.
    /// </summary>
    public interface IInputElement
    {
        bool Focusable { get; }

        bool IsEnabled { get; }
    }
}
