namespace System.Windows.Documents
{
    #region Using derective.

    using MS.Internal.Documents;

    #endregion

    /// <summary>
    /// Plain text store: one text node holds all characters. Positions are character offsets.
    /// Inserting and deleting never move existing pointers; the undo units move the selection
    /// themselves.
    /// </summary>
    internal class TextContainer : ITextContainer
    {
        #region Internal Constructors.

        /// <summary>
        /// Creates an empty container owned by the given element. Only plain text is kept.
        /// </summary>
        internal TextContainer(DependencyObject parent, bool plainTextOnly)
        {
            _parent = parent;
            _rootNode = new TextTreeTextNode();
        }

        #endregion

        #region Public Properties.

        /// <summary>
        /// A new pointer at offset 0 on every read, so two reads never share one object.
        /// </summary>
        public ITextPointer Start
        {
            get
            {
                return new TextPointer(this, _rootNode, 0, LogicalDirection.Backward);
            }
        }

        /// <summary>
        /// A new pointer after the last character on every read.
        /// </summary>
        public ITextPointer End
        {
            get
            {
                return new TextPointer(this, _rootNode, SymbolCount(), LogicalDirection.Forward);
            }
        }

        public ITextSelection TextSelection
        {
            get
            {
                return _textSelection;
            }
            set
            {
                _textSelection = value;
            }
        }

        #endregion

        #region Public Methods.

        public ITextPointer CreatePointerAtOffset(int offset, LogicalDirection direction)
        {
            return new TextPointer(this, _rootNode, offset, direction);
        }

        #endregion

        #region Internal Properties.

        internal DependencyObject Parent
        {
            get
            {
                return _parent;
            }
        }

        /// <summary>
        /// Never changes: pointers are plain offsets that stay valid across edits.
        /// </summary>
        internal uint PositionGeneration
        {
            get
            {
                return _positionGeneration;
            }
        }

        internal uint LayoutGeneration
        {
            get
            {
                return _layoutGeneration;
            }
        }

        /// <summary>
        /// Null until EnableUndo is called.
        /// </summary>
        internal UndoManager UndoManager
        {
            get
            {
                return _undoManager;
            }
        }

        #endregion

        #region Internal Methods.

        internal void EnableUndo(DependencyObject uiScope)
        {
            _undoManager = new UndoManager();
        }

        internal int SymbolCount()
        {
            return _rootNode.SymbolCount;
        }

        internal static int GetTextLength(object text)
        {
            string textString = text as string;
            return textString != null ? textString.Length : ((char[])text).Length;
        }

        /// <summary>
        /// Inserts a string or char[] at the offset of the position.
        /// </summary>
        internal void InsertTextInternal(ITextPointer position, object text)
        {
            _rootNode.InsertText(position.GetSymbolOffset(), text);
        }

        internal void DeleteContentInternal(ITextPointer startPosition, ITextPointer endPosition)
        {
            DeleteContentInternal(startPosition.GetSymbolOffset(), endPosition.GetSymbolOffset());
        }

        /// <summary>
        /// Deletes the characters from startOffset up to, but not including, endOffset.
        /// </summary>
        internal void DeleteContentInternal(int startOffset, int endOffset)
        {
            _rootNode.DeleteContent(startOffset, endOffset - startOffset);
        }

        internal string TextInternal()
        {
            return TextInternal(0, SymbolCount());
        }

        internal string TextInternal(int startOffset, int length)
        {
            return new string(_rootNode.ReadText(startOffset, length));
        }

        internal static TextTreeInsertUndoUnit CreateInsertUndoUnit(TextContainer textContainer, TextPointer position, char[] text)
        {
            return new TextTreeInsertUndoUnit(textContainer, position, text);
        }

        internal static TextTreeDeleteContentUndoUnit CreateDeleteContentUndoUnit(TextContainer textContainer, TextPointer anchorPosition, TextPointer movingPosition, int selectionLength)
        {
            return new TextTreeDeleteContentUndoUnit(textContainer, anchorPosition, movingPosition, selectionLength);
        }

        #endregion

        #region Private Fields.

        private DependencyObject _parent;

        private TextTreeTextNode _rootNode;

        private ITextSelection _textSelection;

        private UndoManager _undoManager;

        private uint _positionGeneration = 0;

        private uint _layoutGeneration = 0;

        #endregion
    }
}
