namespace System.Windows
{
    /// <summary>
    /// Where a dependency property value came from.
    /// </summary>
    internal enum BaseValueSourceInternal
    {
        Unknown,
        Default,
        Local
    }
}
