namespace OpenFW.CoreDrawing
{
    /// <summary>
    /// Marks the namespace OpenFW.CoreDrawing, which 003_System imports; a namespace exists in
    /// an assembly only through a type in it.
    /// </summary>
    internal static class NamespaceMarker
    {
    }
}
