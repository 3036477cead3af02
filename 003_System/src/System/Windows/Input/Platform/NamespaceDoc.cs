namespace System.Windows.Input.Platform
{
    /// <summary>
    /// The namespace for platform-specific input; it holds no public types yet.
    /// </summary>
    internal class NamespaceDoc
    {
    }
}
