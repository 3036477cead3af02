namespace MS.Utility
{
    /// <summary>
    ///     This class is here only to provide documentation and should not be used.
    /// </summary>
    class NamespaceDoc
    {
    }
}
