namespace System.Windows.Input.Provider
{
    /// <summary>
    /// The namespace for input providers; it holds no public types yet.
    /// </summary>
    internal class NamespaceDoc
    {
    }
}
