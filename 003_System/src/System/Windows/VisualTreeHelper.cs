/*
 * Keeps a lazily created static list of registered root windows and answers tree questions from
 * it. ParentVisual, ParentVisualHierarchy and RootWindow search downward from each root through
 * ParentVisualHierarchySub, which records the path as the recursion unwinds. GetParent and
 * GetRootVisual climb upward, but Visual.InternalVisualParent itself delegates to ParentVisual, so
 * climbing also ends in the downward search. HoveredFrameworkElement descends by hit-test bounds
 * to the innermost element under a point. Elements are found only below windows added with
 * AddRootVisual.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;

namespace System.Windows
{
	/// <summary>
	/// This is a helper, which implements the very same functionality than the MS,
	/// adoption only for the extended Visual class.
	/// </summary>
	public static class VisualTreeHelper
	{
		private static System.Collections.Generic.List<System.Windows.Controls.WindowBase> _rootVisuals;
		public static ReadOnlyCollection<System.Windows.Controls.WindowBase> RootVisuals
		{
			get
			{
				// The wrapper is built over the live list, so windows added or removed later show
				// through it.
				EnsureVald();
				return new ReadOnlyCollection<System.Windows.Controls.WindowBase>(_rootVisuals);
			}
		}

		/// <summary>
		/// Each member that reads _rootVisuals directly calls this first, so the list is never null
		/// when read.
		/// </summary>
		private static void EnsureVald()
		{
			if (_rootVisuals == null)
			{
				_rootVisuals = new List<System.Windows.Controls.WindowBase>();
			}
		}

		/// <summary>
		/// A null or non-Visual element reaches the final else and throws. A FrameworkElement whose
		/// items host, visual parent and templated parent are all null is tested again in the
		/// Visual branch below.
		/// </summary>
		public static DependencyObject GetParent(DependencyObject element)
		{
			if (element is FrameworkElement)
			{
				FrameworkElement elem = element as FrameworkElement;

				DependencyObject parent = elem.InternalItemsHost;

				if (parent != null)
				{
					return parent;
				}

				parent = elem.InternalVisualParent;

				if (parent != null)
				{
					return parent;
				}

				parent = elem.TemplatedParent;

				if (parent != null)
				{
					return parent;
				}
			}

			if (element is Visual)
			{
				return (element as Visual).InternalItemsHostOrVisualParent;
			}
			else
			{
				throw new ArgumentException("The 'reference' must be of type 'Visual' at least!", "reference");
			}
		}

		public static DependencyObject GetRootVisual(DependencyObject element)
		{
			if (element == null)
			{
				return null;
			}

			Debug.Assert(
				element is Visual ||
				element is ContentElement,
				"The 'element' argument must be either a valid 'Visual' or a valid 'ContentElement'.");

			DependencyObject returnValue = null;

			// We've already asserted that the parameter type is either a
			// Visual or a ContentElement.  The GetUIParent method is very cheap.
			DependencyObject parent = element;
			ContentElement contentElement = element as ContentElement;
			if (contentElement != null)
			{
				// A ContentElement starts from its UI parent, so it never counts as its own root;
				// with no UI parent the result is null.
				parent = contentElement.GetUIParent();
			}

			// Each step overwrites returnValue, so the loop ends holding the topmost non-null
			// ancestor, or the element itself when it has no parent.
			for ( // init
				; parent != null; // test
				parent = VisualTreeHelper.GetParent(parent) // next
				)
			{
				returnValue = parent;
			}

			return returnValue;
		}


		public static Visual GetRootVisual(Visual element)
		{
			if (element == null)
			{
				return null;
			}

			Visual result = element;
			// Stops at a null or non-Visual parent. For A inside root B, result goes A, then B,
			// then GetParent(B) is null, so B is returned.
			for (
				Visual parent = result;
				parent != null;
				result = parent, parent = VisualTreeHelper.GetParent(result) as Visual)
			{
			}
			return result;
		}

		public static System.Windows.Controls.WindowBase RootWindow(Visual visual)
		{
			EnsureVald();

			if (_rootVisuals.Count == 0)
			{
				return null;
			}
			// With a single registered window it is returned without checking that the visual lies
			// inside it.
			if (_rootVisuals.Count == 1)
			{
				return _rootVisuals[0];
			}

			List<Visual> hierarchy = new List<Visual>();

			for (int i = 0; i < _rootVisuals.Count; i++)
			{
				System.Windows.Controls.WindowBase root = _rootVisuals[i];

				if (root == visual)
				{
					return root;
				}

				// The shared list only grows on a successful search, so earlier failed roots leave
				// it empty.
				if (ParentVisualHierarchySub(root, visual, ref hierarchy) == true)
				{
					return root;
				}
			}

			return null;
		}

		public static Visual ParentVisual(Visual visual)
		{
			EnsureVald();

			if (_rootVisuals.Count == 0)
			{
				return null;
			}
			if (_rootVisuals.Count == 1)
			{
				// A visual that is itself a root has no parent; with several roots a root is
				// simply not found below any of them and also yields null.
				if (_rootVisuals[0] == visual)
				{
					return null;
				}
			}

			List<Visual> hierarchy = new List<Visual>();

			for (int i = 0; i < _rootVisuals.Count; i++)
			{
				System.Windows.Controls.WindowBase root = _rootVisuals[i];

				if (ParentVisualHierarchySub(root, visual, ref hierarchy) == true)
				{
					// The sub-search appends containers innermost first, so index 0 is the direct
					// parent.
					return hierarchy[0];
				}
			}

			return null;
		}

		/// <summary>
		/// Returns ancestors ordered from direct parent up to the root window, or an empty list
		/// when nothing matches.
		/// </summary>
		public static List<Visual> ParentVisualHierarchy(Visual visual)
		{
			EnsureVald();

			List<Visual> hierarchy = new List<Visual>();

			if (_rootVisuals.Count == 0)
			{
				return hierarchy;
			}

			for (int i = 0; i < _rootVisuals.Count; i++)
			{
				System.Windows.Controls.WindowBase root = _rootVisuals[i];

				if (ParentVisualHierarchySub(root, visual, ref hierarchy) == true)
				{
					return hierarchy;
				}
			}

			return hierarchy;
		}

		/// <summary>
		/// Depth-first search that adds start only after a match below it. For root R whose Panel
		/// child P holds target T, P is added first and then R, giving [P, R]. The type checks run
		/// in this order, and the first matching branch returns. Any other type, or a child that is
		/// not a Visual, yields false.
		/// </summary>
		private static bool ParentVisualHierarchySub(Visual start, Visual target, ref List<Visual> hierarchy)
		{
			if (start == null || target == null)
			{
				return false;
			}

			if (start is System.Windows.Controls.Panel)
			{
				for (int i = 0; i < (start as System.Windows.Controls.Panel).Children.Count; i++)
				{
					object obj = (start as System.Windows.Controls.Panel).Children[i];

					if (obj == target)
					{
						hierarchy.Add(start);
						return true;
					}

					if (ParentVisualHierarchySub(obj as Visual, target, ref hierarchy) == true)
					{
						hierarchy.Add(start);
						return true;
					}
				}
				return false;
			}

			if (start is System.Windows.Controls.ItemsControl)
			{
				for (int i = 0; i < (start as System.Windows.Controls.ItemsControl).Items.Count; i++)
				{
					object obj = (start as System.Windows.Controls.ItemsControl).Items[i];

					if (obj == target)
					{
						hierarchy.Add(start);
						return true;
					}

					if (ParentVisualHierarchySub(obj as Visual, target, ref hierarchy) == true)
					{
						hierarchy.Add(start);
						return true;
					}
				}
				return false;
			}

			if (start is System.Windows.Controls.ContentControl)
			{
				object obj = (start as System.Windows.Controls.ContentControl).Content;

				if (obj == target)
				{
					hierarchy.Add(start);
					return true;
				}

				if (ParentVisualHierarchySub(obj as Visual, target, ref hierarchy) == true)
				{
					hierarchy.Add(start);
					return true;
				}

				return false;
			}

			// The ScrollViewer subtree is searched before the TextEditor.
			if (start is System.Windows.Controls.TextBoxBase)
			{
				object obj = (start as System.Windows.Controls.TextBoxBase).ScrollViewer;

				if (obj == target)
				{
					hierarchy.Add(start);
					return true;
				}

				if (ParentVisualHierarchySub(obj as Visual, target, ref hierarchy) == true)
				{
					hierarchy.Add(start);
					return true;
				}

				obj = (start as System.Windows.Controls.TextBoxBase).TextEditor;

				if (obj == target)
				{
					hierarchy.Add(start);
					return true;
				}

				if (ParentVisualHierarchySub(obj as Visual, target, ref hierarchy) == true)
				{
					hierarchy.Add(start);
					return true;
				}

				return false;
			}

			return false;
		}

		/// <summary>
		/// Returns the innermost hit element.
		/// </summary>
		public static FrameworkElement HoveredFrameworkElement(System.Windows.Controls.WindowBase root, Point inspect, bool mustBeHitable, bool mustBeFocusable)
		{
			EnsureVald();

			// Only Width and Height are compared, so the fallback picks the first registered
			// window at least as large as the point's coordinates.
			if (root == null || root.Width < inspect.X || root.Height < inspect.Y)
			{
				root = null;
				for (int i = 0; i < _rootVisuals.Count; i++)
				{
					if (_rootVisuals[i].Width >= inspect.X && _rootVisuals[i].Height >= inspect.Y)
					{
						root = _rootVisuals[i];
						break;
					}
				}
			}

			if (root == null)
			{
				return null;
			}

			FrameworkElement elem = HoveredFrameworkElementSubRecursive(root, inspect, mustBeHitable, mustBeFocusable);
			if (elem != null)
			{
				return elem;
			}
			// The root is returned even when it fails the hit-test or focus filters.
			return root;
		}

		public static FrameworkElement HoveredFrameworkElementSubRecursive(FrameworkElement start, Point inspect, bool mustBeHitable, bool mustBeFocusable)
		{
			if (start == null)
			{
				return null;
			}

			Rect bounds = start.GetHitTestBounds();

			// Edges count as inside: with bounds 0..100, a point at X=100 still hits.
			if (
				bounds.Left > inspect.X ||
				bounds.Right < inspect.X ||
				bounds.Top > inspect.Y ||
				bounds.Bottom < inspect.Y)
			{
				return null;
			}

			FrameworkElement child = null;

			if (start is System.Windows.Controls.Panel)
			{
				for (int i = 0; i < (start as System.Windows.Controls.Panel).Children.Count; i++)
				{
					// Children are tried in index order, and the first one yielding a qualifying
					// element wins.
					child = HoveredFrameworkElementSubRecursive((start as System.Windows.Controls.Panel).Children[i] as FrameworkElement, inspect, mustBeHitable, mustBeFocusable);

					if (child != null &&
						((mustBeHitable == false || child.IsHitTestVisible == true) &&
						 (mustBeFocusable == false || child.Focusable == true)))
					{
						return child;
					}
				}
			}
			else if (start is System.Windows.Controls.ItemsControl)
			{
				for (int i = 0; i < (start as System.Windows.Controls.ItemsControl).Items.Count; i++)
				{
					child = HoveredFrameworkElementSubRecursive((start as System.Windows.Controls.ItemsControl).Items[i] as FrameworkElement, inspect, mustBeHitable, mustBeFocusable);

					if (child != null &&
						((mustBeHitable == false || child.IsHitTestVisible == true) &&
						 (mustBeFocusable == false || child.Focusable == true)))
					{
						return child;
					}
				}
			}
			else if (start is System.Windows.Controls.ContentControl)
			{
				child = HoveredFrameworkElementSubRecursive((start as System.Windows.Controls.ContentControl).Content as FrameworkElement, inspect, mustBeHitable, mustBeFocusable);

				if (child != null &&
					((mustBeHitable == false || child.IsHitTestVisible == true) &&
					 (mustBeFocusable == false || child.Focusable == true)))
				{
					return child;
				}

				// Fall through ..
			}

			// When no child qualifies, start itself is returned if it passes the filters.
			// Otherwise the caller moves on to the next sibling.
			if ((mustBeHitable == false || start.IsHitTestVisible == true) &&
				(mustBeFocusable == false || start.Focusable == true))
			{
				return start;
			}

			return null;
		}

		public static void AddRootVisual(System.Windows.Controls.WindowBase root)
		{
			EnsureVald();
			// Duplicates are not checked, so one window can be registered twice.
			_rootVisuals.Add(root);
		}

		public static void RemoveRootVisual(System.Windows.Controls.WindowBase root)
		{
			EnsureVald();
			// List.Remove drops only the first matching entry.
			_rootVisuals.Remove(root);
		}
	}
}
