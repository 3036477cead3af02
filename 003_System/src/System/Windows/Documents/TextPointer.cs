namespace System.Windows.Documents
{
    #region Using derective.	
    
    using System;
    using System.Diagnostics;
	
    #endregion
    
	/// <summary>
	/// TextPointer class.
	/// </summary>
	internal class TextPointer : ITextPointer
	{
		#region [====Internal Constructors.====]

		/// <summary>
		///  Creates a new Textpointer instance.
		/// </summary>
		/// <param name="node">
		///  TextTreenode to associated with the position. The node specifies which
		///  local coordinate space the text position is bound to.
		/// </param>
		/// <param name="charOffset">
		///  Character offset of the position.
		/// </param>
		/// <param name="gravity">
		///  Logical direction of the pointer.
        /// </param>
        internal TextPointer(TextContainer textContainer, TextTreeNode node, int charOffset, LogicalDirection gravity)
        {
            if (textContainer == null)
            {
                throw new ArgumentNullException("textContainer");
            }
            if (node == null)
            {
                throw new ArgumentNullException("node");
            }

            // Both generation counters are read from the container when the pointer is created.
            _tree = textContainer;
            _node = node;
            _gravity = gravity;
            _charOffset = charOffset;
            _generation = textContainer.PositionGeneration;
            _layoutGeneration = textContainer.LayoutGeneration;


            _layoutGeneration = 0;



            // The edge records where charOffset sits relative to the node. Example:
            // LeftSymbolCount 3 and SymbolCount 5 give 3 BeforeStart, 4 AfterStart, 7 BeforeEnd
            // and 8 AfterEnd. Offsets 5 and 6 keep the default AfterStart.
            ElementEdge edge = ElementEdge.AfterStart;

            // The checks run in this order and the first match wins on short nodes. Example: with
            // SymbolCount 2, offset LeftSymbolCount + 1 becomes AfterStart, not BeforeEnd.
            if (node.LeftSymbolCount == charOffset)
            {
                edge = ElementEdge.BeforeStart;
            }
            else if (node.LeftSymbolCount + 1 == charOffset)
            {
                edge = ElementEdge.AfterStart;
            }
            else if ((node.LeftSymbolCount + node.SymbolCount - 1 == charOffset))
            {
                edge = ElementEdge.BeforeEnd;
            }
            else if (node.LeftSymbolCount + node.SymbolCount == charOffset)
            {
                edge = ElementEdge.AfterEnd;
            }

            // The edge occupies the low four bits of _flags. The mask clears them before the new
            // edge is OR-ed in, leaving the other flags untouched.
            _flags = ((_flags & ~(uint)Flags.EdgeMask) | (uint)edge);

            // A new pointer starts with no cached caret unit boundary.
            CaretUnitBoundaryCache = false;
            IsCaretUnitBoundaryCacheValid = false;

            VerifyFlags();
        }

        /// <summary>
        /// The clone shares container and node but holds its own offset, so moving it never moves
        /// this pointer. Its flags start afresh, so IsFrozen is not carried over.
        /// </summary>
        ITextPointer ITextPointer.Clone()
        {
            return (ITextPointer)new TextPointer(_tree, _node, _charOffset, _gravity);
        }


		#endregion [=====Internal Constructors.====]

		#region [====Internal Properties.====]

		/// <summary>
		/// Indicates whether CaretUnitBoundaryCache is valid (includes
		/// valid IsAtCaretUnitBoundary info).
		/// </summary>
		
		private bool IsCaretUnitBoundaryCacheValid
		{
			get 
			{ 
				return (_flags & (uint)Flags.IsCaretUnitBoundaryCacheValid) == (uint)Flags.IsCaretUnitBoundaryCacheValid; 
			}
			set 
			{ 
                // Clears this bit and sets it again only for true. The other bits are preserved.
                _flags = (_flags & ~(uint)Flags.IsCaretUnitBoundaryCacheValid) | (uint) (value ? Flags.IsCaretUnitBoundaryCacheValid : 0);
                VerifyFlags();
			}
		}

		private bool CaretUnitBoundaryCache
		{
			get 
			{ 
				return (_flags & (uint)Flags.CaretUnitBoundaryCache) == (uint)Flags.CaretUnitBoundaryCache; 
			}
			set
			{
                _flags = (_flags & ~(uint)Flags.CaretUnitBoundaryCache) | (uint)(value ? Flags.CaretUnitBoundaryCache : 0);
                VerifyFlags();
			}
		}

		
		internal bool IsFrozen
		{
			get
			{
				return (_flags & (uint)Flags.IsFrozen) == (uint)Flags.IsFrozen;
			}
		}

		#endregion [====Internal Properties.====]

		#region [====Internal Methods.====]

		
		// ---------------------------------------------------------
        //
        // Advances the pointer by the given number of input characters.
        //
        // Arguments:
        //  count - number of characters to advance; may be negative.
        //
        // Return Value:
        //  The new character offset of the pointer. Moving before the
        //  start or beyond the end of the text throws an OverflowException.
        //
        // ---------------------------------------------------------

        int ITextPointer.MoveByOffset(int count)
        {
            return MoveByOffset(count);
        }




        internal int MoveByOffset(int count)
        {
            // The offset must stay between 0 and SymbolCount() inclusive. A rejected move leaves
            // the offset unchanged, and count 0 always passes. Example: offset 3 with count -4 is
            // rejected, while count -3 gives 0.
            if (count < 0 && _charOffset + count < 0)
            {
                throw new System.OverflowException("Character offset can not be moved before text start.");
            }
            if (count > 0 && _charOffset + count > _tree.SymbolCount())
            {
                throw new System.OverflowException("Character offset can not be moved beyond text end.");
            }

            _charOffset += count;

            return _charOffset;

        }



        /// <summary>
        /// TextContainer containing the pointer.
        /// </summary>
        TextContainer ITextPointer.TextContainer
        {
            get
            {
                return _tree;
            }
        }

        /// <summary>
        /// Validates the value of the generation.
        /// </summary>
        internal void DebugAssertGeneration()
        {
            // Fails once the container's PositionGeneration differs from the value read when this
            // pointer was created.
            Debug.Assert(_generation == _tree.PositionGeneration, "TextPointer not synchronized to tree generation!");
        }

		/// <summary>
		/// Marks this TextPointer as frozen by setting its IsFrozen flag.
		/// </summary>
		/// <remarks>
		/// Setting of IsFrozen flag is irreversible.
		/// </remarks>
		internal void Freeze()
		{
			SetIsFrozen();
		}

		/// <summary>
		/// Set immutable TextPointer property value.
		/// </summary>
		private void SetIsFrozen()
		{
            _flags |= (uint)Flags.IsFrozen;
            VerifyFlags();
		}

        int ITextPointer.GetSymbolOffset()
        {
            return _charOffset;
        }

        internal int GetSymbolOffset()
        {
            return _charOffset;
        }


		#endregion [====Internal Methods.====]

		#region [====Private Methods.====]

		private void VerifyFlags()
		{
			// The edge bits must hold one of the four ElementEdge values. Every flag setter and
			// the constructor call this check.
			Debug.Assert(
                (ElementEdge)(byte)(_flags & (uint)Flags.EdgeMask) == ElementEdge.BeforeStart
             || (ElementEdge)(byte)(_flags & (uint)Flags.EdgeMask) == ElementEdge.AfterStart
             || (ElementEdge)(byte)(_flags & (uint)Flags.EdgeMask) == ElementEdge.BeforeEnd
             || (ElementEdge)(byte)(_flags & (uint)Flags.EdgeMask) == ElementEdge.AfterEnd,
                "Invalid edge within _flags.");
		}


		#endregion [====Private Methods.====]
		
		#region [====Private Fields and Types.====]

		/// <summary>
		/// The container the pointer refers to.
		/// </summary>
		
		private TextContainer _tree;

		/// <summary>
		/// The tree node the pointer refers to.
		/// </summary>
		
		private TextTreeNode _node;

		/// <summary>
		/// Gravity of the pointer.
		/// </summary>
		private LogicalDirection _gravity;

        /// <summary>
        /// The character offset the position refers to.
        /// </summary>
        private int _charOffset;

		/// <summary>
		/// Generation of the position instance.
		/// </summary>
		private uint _generation;
		
		/// <summary>
		/// Layout generation for which caret unit boundary info in cached valid.
		/// </summary>
		private uint _layoutGeneration;
	
		/// <summary>
		/// Flags.
		/// </summary>
		private uint _flags;

		/// <summary>
		/// Internal flag's storage.
		/// </summary>
		[Flags]
		private enum Flags
		{
			/// <summary>
			/// The single-bit flags start above EdgeMask, so they never overlap the stored edge.
			/// </summary>
			EdgeMask                            = 0x0000000f,
			IsFrozen                            = 0x00000010,
			IsCaretUnitBoundaryCacheValid   	= 0x00000020,
			CaretUnitBoundaryCache				= 0x00000040,
		};
		#endregion [====Private Fields and Types.====]
	};
}
