using System.Windows;

namespace System.Windows
{
    /// <summary>
    ///     This class is here only to provide documentation and should not be used.
    /// </summary>
    class NamespaceDoc
    {
    }
}
