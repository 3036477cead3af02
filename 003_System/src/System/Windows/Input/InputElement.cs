using System.Security;
using System.Security.Permissions;
using System.Windows.Media;

namespace System.Windows.Input
{
    /// <summary>
    /// Provides support for UIElement and ContentElement input events.
    /// </summary>
    public static class InputElement
    {
        /// <summary>
        /// Determines if the specified element is one of the supported
        /// element types.
        /// </summary>
        internal static bool IsValid(IInputElement e)
        {
            DependencyObject d = e as DependencyObject;
            // A null element, or an IInputElement that is not a DependencyObject, is reported as
            // not valid.
            return d != null? IsValid(d) : false;
        }

        /// <summary>
        /// Determines if the specified element is one of the supported
        /// element types.
        /// </summary>
        internal static bool IsValid(DependencyObject o)
        {
            return o is UIElement ||
                   o is ContentElement ||
                   o is UIElement3D;
        }

        /// <summary>
        /// This walks the specified DependencyObject up the visual-3D-to-visual-2D tree
        /// until it results in an Visual or Visual3D.  If the origin object
        /// is not Visual or Visual3D it will return null.
        /// </summary>
        internal static DependencyObject GetContainingVisual(DependencyObject origin)
        {
            // This stays null when origin is a ContentElement with neither Parent nor UI parent,
            // or when origin is not a Visual or Visual3D.
            DependencyObject containingVisual = null;

            if (origin == null)
                return null;

            if (origin is UIElement)
            {
                containingVisual = (UIElement)origin;
            }
            else if (origin is UIElement3D)
            {
                containingVisual = (UIElement3D)origin;
            }
            //
            // If it's a ContentElement, we don't know if we should continue
            // with either the parent element (if any) or the UIParent.
            // We'll only go down one path.
            //
            else if (origin is ContentElement)
            {
                // Parent takes precedence over GetUIParentCore. The recursion ends at the first
                // UIElement, UIElement3D, Visual or Visual3D, or at a ContentElement with no
                // parent of either kind.
                DependencyObject d = ((ContentElement)origin).Parent as DependencyObject;

                if (d != null)
                {
                    containingVisual = GetContainingVisual(d);
                }
                else
                {
                    d = ((ContentElement)origin).GetUIParentCore();
                    if (d != null)
                    {
                        containingVisual = GetContainingVisual(d);
                    }
                }
            }
            else
            {
                containingVisual = origin as Visual;

                if (containingVisual == null)
                {
                    containingVisual = origin as Visual3D;
                }
            }

            return containingVisual;
        }

        /// <summary>
        /// This walks the specified DependencyObject up the tree until it results in
        /// the last item in the chain.  The last item will most likely be a PresentationSource.
        /// </summary>
        internal static DependencyObject GetRootVisual(DependencyObject origin)
        {
            // By default the walk may climb from a 2D Visual into a Visual3D parent.
            return GetRootVisual(origin, /* enable2DTo3DTransition = */ true);
        }

        /// <summary>
        /// This walks the specified Visual up the tree until it results in
        /// the last item in the chain.  The last item will most likely be a PresentationSource.
        ///
        /// If enable2DTo3DTransition is false, the the returned object from a 2D Visual chain will not
        /// transition into a 3D Visual chain even if the 2D chain was rooted in Viewport2DVisual3D
        /// Visual.  This is useful for getting the native window(HwndSource) or XPS Paginator from
        /// a Inter-WPF Paginator and 2D Viewport Visual content combination.
        /// </summary>
        internal static DependencyObject GetRootVisual(DependencyObject origin, bool enable2DTo3DTransition)
        {
            DependencyObject rootVisual = GetContainingVisual(origin);
            while (rootVisual != null)
            {
                // The loop stops at the first object whose parent is null, and that object is
                // returned as the root.
                DependencyObject parent = VisualTreeHelper.ParentVisual(rootVisual as Visual);
                if (parent == null)
                {
                    break;
                }

                // With the transition disabled, a 2D Visual whose parent is a Visual3D is returned
                // itself rather than continuing up the 3D chain.
                if (!enable2DTo3DTransition && rootVisual is Visual && parent is Visual3D)
                {
                    break;
                }

                rootVisual = parent;
            }

            return rootVisual;
        }
    }
}
