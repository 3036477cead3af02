using System.Collections.Generic;

namespace MS.Internal.Documents
{
    /// <summary>
    /// Records the undo units of a text container. Adding a unit only records it; the caller
    /// runs the unit itself.
    /// </summary>
    internal class UndoManager
    {
        private UndoState _state = UndoState.Normal;

        private List<IUndoUnit> _undoStack = new List<IUndoUnit>();

        internal UndoState State
        {
            get
            {
                return _state;
            }
        }

        internal void SetState(UndoState state)
        {
            _state = state;
        }

        /// <summary>
        /// Records the unit as the most recent one. It is not run here.
        /// </summary>
        internal void Add(IUndoUnit unit)
        {
            _undoStack.Add(unit);
        }
    }
}
