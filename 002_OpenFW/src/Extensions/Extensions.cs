namespace OpenFW.Extensions
{
    /// <summary>
    /// Marks the namespace OpenFW.Extensions, which 003_System imports; a namespace exists in an
    /// assembly only through a type in it.
    /// </summary>
    internal static class NamespaceMarker
    {
    }
}
