namespace MS.Internal.Documents
{
    /// <summary>
    /// What the undo manager is doing: recording user edits, undoing or redoing.
    /// </summary>
    internal enum UndoState
    {
        Normal = 0,
        Undo = 1,
        Redo = 2
    }
}
