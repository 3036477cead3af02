namespace MS.Internal.Documents
{
    /// <summary>
    /// One recorded edit.
    /// </summary>
    internal interface IUndoUnit
    {
        /// <summary>
        /// Applies the edit.
        /// </summary>
        void Do();

        /// <summary>
        /// Takes the given unit into this one; true if it was taken.
        /// </summary>
        bool Merge(IUndoUnit unit);
    }
}
