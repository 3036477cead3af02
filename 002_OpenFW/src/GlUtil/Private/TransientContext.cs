namespace OpenFW.GlUtil.Private
{
    /// <summary>
    /// Per-thread nesting count of the transient context (see GlContext).
    /// </summary>
    internal struct TransientContext
    {
        internal int refCount;
    }
}
