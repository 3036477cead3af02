using System;

using X11.Diagnostics;

namespace System.Windows
{
	/// <summary>
	/// This is a extended Visual, which takes the Microsoft definition even as an abstract class.
	/// Further can the visual having a parent element, which can be attached from the inherited element directly.
	/// </summary>
	public class Visual : System.Windows.DependencyObject
	{
		/// <summary>
		/// Both dirty flags share bit 0x1, so setting either one also sets the other.
		/// </summary>
		[Flags]
		internal enum VisualFlags : uint
		{
			None = 0,
			HitTestBoudsDirty = 0x1,
			IsSubtreeDirtyForPrecompute = 0x1,
		}

		/// <summary>
		/// Written by AddVisualChild and RemoveVisualChild, but the public parent lookups do not
		/// read this field; they search the registered root windows instead.
		/// </summary>
		internal DependencyObject _visualParent;

		internal VisualFlags _visualFlags = VisualFlags.None;

		public Visual()
		{
		}

		internal bool HitTestBoudsDirty
		{
			get
			{
				return ReadFlag(VisualFlags.HitTestBoudsDirty);
			}
			set
			{
				WriteFlag(VisualFlags.HitTestBoudsDirty, value);
			}
		}

		internal bool IsSubtreeDirtyForPrecompute
		{
			get
			{
				// Reads and writes the hit-test bit, which is the same single bit as this flag's
				// own value.
				return ReadFlag(VisualFlags.HitTestBoudsDirty);
			}
			set
			{
				WriteFlag(VisualFlags.HitTestBoudsDirty, value);
			}
		}

		/// <summary>
		/// This is the only way to access the visual parent from outside!
		/// </summary>
		public DependencyObject InternalVisualParent
		{
			get
			{
				// Found by searching every registered root window's tree, so a visual that is not
				// under a registered window reports no parent.
				return VisualTreeHelper.ParentVisual(this);
			}
		}

		internal DependencyObject InternalItemsHost
		{
			get
			{
				return null;
			}
		}

		/// <summary>
		/// For now ..
		/// </summary>
		internal DependencyObject InternalItemsHostOrVisualParent
		{
			get
			{
				return InternalVisualParent;
			}
		}

		#region Protected accessors

		/// <summary>
		/// The Visual count
		/// </summary>
		virtual protected int VisualChildrenCount
		{
			get { return 0; }
		}

		/// <summary> 
		///		Returns the Visual's parent.
		/// </summary>
		protected DependencyObject VisualParent
		{
			get
			{
				return this.InternalVisualParent;
			}
		}

		#endregion Protected accessors


		/// <summary>
		/// Returns whether any of the flags is set.
		/// </summary>
		internal bool ReadFlag(VisualFlags flags)
		{
			// True if any of the given bits is set, unlike CheckFlagsAnd, which needs all of them.
			return (_visualFlags & flags) != 0;
		}

		/// <summary>
		/// Writes the value of the specific bool by inserting or deleting the
		/// suitable flags.
		/// </summary>
		internal void WriteFlag(VisualFlags flags, bool value)
		{
			if (value)
			{
				_visualFlags |= flags;
			}
			else
			{
				_visualFlags = _visualFlags & ~flags;
			}
		}

		/// <summary>
		/// Covers all set flags.
		/// </summary>
		internal bool CheckFlagsAnd(VisualFlags flags)
		{
			// True only when every bit in flags is set; with None it is always true.
			return ((_visualFlags & flags) == flags);
		}

		/// <summary>
		/// Propagates all flags above the parents. Stops as soon the flag is
		/// already found.
		/// </summary>
		internal static void PropagateFlags(Visual visual, VisualFlags field)
		{
			Visual current = visual;

			// Stops at the first ancestor that already carries every bit, so a call on an already
			// dirty chain is cheap.
			while (current != null && !current.CheckFlagsAnd(field))
			{
				current.WriteFlag(field, true);

			   	// The walk goes through the registered root windows, not through _visualParent.
			   	current = VisualTreeHelper.ParentVisual(current);
			}
		}

		protected void AddVisualChild(Visual child)
		{
			if (child == null)
			{
				return;
			}
			// If this is the child's current parent, then skip the add,
			// because we don't want to:
			// - Cause property invalidations to fire again
			// - Call OnVisualChildrenChanged twice unnecessarily
			if (child._visualParent != null &&
				object.ReferenceEquals(child._visualParent, this))
			{
				return;
			}
			// Verify no explicit parent
			if (child._visualParent != null)
			{
				ConsoleMessageSink.WriteWarning(null, this.GetType().Name + "AddVisualChild (): Child probably already has a parent of type '" + child._visualParent.GetType().Name + "'.");

				throw new ArgumentException("Visual already has a parent.");
			}
			// Set Parent pointer
			child._visualParent = this;

			PropagateFlags(this, VisualFlags.HitTestBoudsDirty);
			// The child is marked too, because its bounds are now relative to a new parent.
			PropagateFlags(child, VisualFlags.HitTestBoudsDirty);

			InvalidateMeasure();

			// Tell derived classes
			OnVisualChildrenChanged(child, null);

			// Notify inheritance context
			child.FireOnVisualParentChanged(null);
		}

		/// <summary>
		/// Hit testing is managed in C#.  The default implementation reference the object ContentBounds, subclasses are
		/// allowed to override this method to provide their own bounds.  This method will do data validation as necessary.
		/// The bounds are specified relative the visual's embedding space (i.e. the coordinate space of the parent).
		/// </summary>
		internal virtual Rect GetHitTestBounds()
		{
			return this.GetContentBounds();
		}

		protected virtual Visual GetVisualChild(int index)
		{
			throw new NotImplementedException("Must be implemented by derived classes.");
		}

		internal virtual Rect GetContentBounds()
		{
			return Rect.Empty;
		}

		/// <summary>
		/// Marks the hit test bounds of this visual dirty and propagates the
		/// dirty flag to all parents.
		/// </summary>
		public void InvalidateHitTestBounds()
		{
			// Already dirty means the ancestors were marked before, so the walk is skipped.
			if (!this.HitTestBoudsDirty)
			{
				this.HitTestBoudsDirty = true;

				//
				// Once the visual is dirty, it's parent better be dirty too.
				// We need to do this all the way up the tree.
				//
				PropagateFlags(VisualTreeHelper.ParentVisual(this), VisualFlags.HitTestBoudsDirty);
			}
		}

		public virtual void InvalidateMeasure()
		{
		}

		/// <summary>
		/// Called when the Visual's children collection is changed.
		/// </summary>
		protected internal virtual void OnVisualChildrenChanged(DependencyObject visualAdded, DependencyObject visualRemoved)
		{
		}

		/// <summary>
		/// The default implementation for the OnVisualParentChanged virtual.
		/// </summary>
		protected internal virtual void OnVisualParentChanged(DependencyObject oldParent)
		{
		}

		internal virtual void FireOnVisualParentChanged(DependencyObject oldParent)
		{
			OnVisualParentChanged(oldParent);
		}

		protected void RemoveVisualChild(Visual child)
		{
			if (child == null)
			{
				return;
			}
			// A child with no parent only logs a warning, whereas one owned by another parent
			// throws.
			if (child._visualParent == null)
			{
				ConsoleMessageSink.WriteWarning(null, this.GetType().Name + "RemoveVisualChild (): Child of type '" + child.GetType().Name + "' is not a child of this parent.");
				return;
			}
			if (!object.ReferenceEquals(child._visualParent, this))
			{
				ConsoleMessageSink.WriteWarning(null, this.GetType().Name + "RemoveVisualChild (): Child of type '" + child.GetType().Name + "' is not a child of this parent.");
				throw new ArgumentException("Visual not a child of this parent.");
			}
			// Set Parent pointer
			child._visualParent = null;

			PropagateFlags(this, VisualFlags.HitTestBoudsDirty);

			InvalidateMeasure();

			// Tell derived classes
			OnVisualChildrenChanged(null, child);

			// Notify inheritance context
			child.FireOnVisualParentChanged(this);
		}
	}
}
