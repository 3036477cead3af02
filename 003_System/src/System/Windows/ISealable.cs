namespace System.Windows
{
    /// <summary>
    /// An object that can be made read-only once.
    /// </summary>
    internal interface ISealable
    {
        bool CanSeal { get; }

        bool IsSealed { get; }

        void Seal();
    }
}
