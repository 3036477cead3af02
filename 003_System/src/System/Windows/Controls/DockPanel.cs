/*
 * Lays out children along the four edges of the panel and gives what is left to Fill children,
 * doing all the real work inside ArrangeOverride. The attached Dock property defaults to Left and
 * is checked by IsValidDock; it is read and written through GetDock and SetDock. Changing it on a
 * child whose visual parent is a DockPanel invalidates that panel's measure. ArrangeOverride first
 * moves Fill children to the end of the child collection. It then measures every child against the
 * full size to total each side and record the order in which sides first appear, turns that order
 * into shortened lengths and offsets per side, and finally measures and arranges each child in its
 * slot.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace System.Windows.Controls
{
    public class DockPanel : Panel
    {
#region --- Attached Properties ---

        /// <summary>
        /// Attached property holding a child's DockStyle. The static constructor registers it with
        /// a default of Left, the change callback OnDockChanged and the validator IsValidDock, so
        /// any value other than the four sides and Fill fails validation.
        /// </summary>
        public static readonly DependencyProperty DockProperty;
        #endregion

        #region --- Constructors ---
        static DockPanel()
        {
            // Left is the default, so a child whose Dock was never set docks to the left. No
            // layout option is set in this metadata, so refreshing the layout after a change
            // depends on OnDockChanged.
            FrameworkPropertyMetadata metadata = new FrameworkPropertyMetadata(
                DockStyle.Left,
                FrameworkPropertyMetadataOptions.None,
                new PropertyChangedCallback(OnDockChanged),
                null,
                false);

            DockProperty =
                DependencyProperty.RegisterAttached(
                    "Dock",
                    typeof(DockStyle),
                    typeof(DockPanel),
                    metadata,
                    new ValidateValueCallback(IsValidDock));
        }

        public DockPanel()
        {
        }

        #endregion

        #region --- Private Methods ---

        /// <summary>
        /// Acts only when the changed object is a UIElement whose direct visual parent is a
        /// DockPanel. That panel's measure is invalidated so the new side takes effect on the next
        /// layout pass. Changes on elements under any other parent are ignored.
        /// </summary>
        private static void OnDockChanged(
            DependencyObject d,
            DependencyPropertyChangedEventArgs e)
        {
            UIElement element = d as UIElement;
            if (element != null)
            {
                DockPanel parent = VisualTreeHelper.ParentVisual(element) as DockPanel;
                if (parent != null)
                {
                    // Tell the DockPanel to recalculate it's layout (when possible).
                    parent.InvalidateMeasure();
                }
            }
        }
        /// <summary>
        /// The four sides and Fill pass this check. Unboxing throws if o is not a DockStyle.
        /// </summary>
        internal static bool IsValidDock(object o)
        {
            DockStyle dock = (DockStyle)o;
            return dock == DockStyle.Left || dock == DockStyle.Top ||  dock == DockStyle.Right || dock == DockStyle.Bottom || dock == DockStyle.Fill;
        }
        #endregion

        #region --- Overloaded Methods ---
        /// <summary>
        /// Does the whole layout: it measures the children, sizes each side and arranges every
        /// child, then returns arrangeSize unchanged. It also changes state beyond the arrange
        /// itself: it reorders the child collection and sets the last child's Dock to Fill.
        /// </summary>
        protected override Size ArrangeOverride(Size arrangeSize)
        {
            // Lock in a reasonable default for a child's dock property.
            bool lastChildFill = true;
            // Create an array of existing dock styles by analyzing the children's dock dependency properties.
            // i.e. DockStyle.Top | DockStyle.Left | DockStyle.Fill
            List<DockStyle> dockSideOrder = new List<DockStyle>();

            #region --- Parse Dock Styles ---
            // Startup problem countdown.
            int defaultedChildCount = 0;

            // Grab the desired sizes as they are calculated.
            double topHeight = 0;
            double bottomHeight = 0;
            double leftWidth = 0;
            double rightWidth = 0;

            // Track how many child's request to be at dock position 'Fill'.
            int numFillRequests = 0;

            // Produce a valid sorted array.
            // We also verify the last item in the array to verify fill.
            // Until the array is no longer unstable, we loop through the array to check for issues.
            bool setAgain = true;
            // Bubble pass that moves Fill children to the end. Each Fill child whose right
            // neighbour is not Fill is swapped one place to the right, and the sweep repeats until
            // a pass makes no swap. For [Fill, Top, Left], the first sweep gives [Top, Left, Fill]
            // and the second sweep confirms it. The swaps reorder the panel's actual child
            // collection, not a copy.
            while (setAgain)
            {
                // We're ok if we don't need to sort (again).
                setAgain = false;

                // Loop through the array incrementing by 1.
                for (int i = 1; i < _uiElementCollection.Count; i++)
                {
                    // Grab the next two elements.
                    FrameworkElement element0 = _uiElementCollection[i - 1] as FrameworkElement;
                    FrameworkElement element1 = _uiElementCollection[i] as FrameworkElement;
                    // current or next is null only when that child is not a FrameworkElement. A
                    // Fill child followed by such a child is still swapped past it.
                    DockStyle? current = element0 == null ? null : (DockStyle?)GetDock(element0);
                    DockStyle? next = element1 == null ? null : (DockStyle?)GetDock(element1);
                    // If we have started to reach null children...
                    if (current != null)
                    {
                        // The DockStyle.Fill must ALWAYS be at the position i == (Children.Count -1) 
                        // That is, the last index of the array otherwise the calculations will go wrong.
                        if ((DockStyle)current == DockStyle.Fill && current != null)
                        {
                            if (next != null)
                            {
                                // Two adjacent Fill children keep their relative order; only a
                                // non-Fill neighbour causes a swap.
                                if ((DockStyle)next == DockStyle.Fill && current != null) continue;
                            }
                            // Set again.
                            setAgain = true;

                            // Swap: current, next.
                            _uiElementCollection.Swap(i - 1, i);
                        }
                    }
                }
            }

            // Each child is measured against the whole arrangeSize. dockSideOrder records the order in
            // which each side first appears, and that order later decides which sides get
            // shortened.
            for (int x = 0; x < _uiElementCollection.Count; x++)
            {
                // Children that are not FrameworkElements are skipped here and in the arrange
                // loop, so they take no space and are never arranged.
                FrameworkElement element = _uiElementCollection[x] as FrameworkElement;
                if (element != null)
                {
                    // Get current element's dock style.
                    DockStyle? dock = (DockStyle?)GetDock(element);

                    // If the element does not have a dock value, set it to the default!
                    if (dock == null)
                    {
                        // The element is not the last one in the array...
                        if (x != _uiElementCollection.Count - 1 || !lastChildFill)
                        {
                            #region --- Debug ---
                            // Set the child element to the default dock style.
                            SetDock(element, DockStyle.Left);
                            dock = DockStyle.Left;
                            // Notify on the first three occurances.
                            defaultedChildCount++;
                            // On 4th occurance, notify about more children without constraints.
                            if (defaultedChildCount < 4)
                            {
                                X11.Diagnostics.ConsoleMessageSink.WriteWarning(null, String.Format(
                                    "{0}::CalculateChildLayout () Child [{1}] ({2}) without constraints! Assume: DockStyle.Left.",
                                    GetType().Name, x, _uiElementCollection[x].GetType().ToString()));
                            }
                            else if (defaultedChildCount == 4)
                            {
                                X11.Diagnostics.ConsoleMessageSink.WriteWarning(null, String.Format(
                                    "{0}::CalculateChildLayout () More children without constraints...!",
                                        GetType().Name));
                            }
                            #endregion
                        }
                    }

                    // All elements except the last should be locked to the same dock style, when DockPanel.LastChildFill is true (default).
                    if (x == _uiElementCollection.Count - 1 && lastChildFill)
                    {
                        // SetDock writes the attached value on the child itself, so after an
                        // arrange the last child reports Fill from GetDock even if it was docked
                        // to a side before. When this actually changes the value, OnDockChanged
                        // can invalidate this panel's measure.
                        SetDock(element, DockStyle.Fill);
                        dock = DockStyle.Fill;
                    }

                    // Measure one time :)
                    element.Measure(arrangeSize);

                    // Now that we have the element's dock style, we can produce a clear layout area for it's children.
                    Size measured = element.DesiredSize;
                    // The margin's Width and Height are added to the desired size, so each side
                    // total covers the children's margins as well.
                    Thickness margin = element.Margin;
                    measured.Width += margin.Width;
                    measured.Height += margin.Height;

                    // Get the current desired size.
                    if (dock.Value == DockStyle.Top)
                    {
                        // Add 'Top' to the style array once.
                        if (!dockSideOrder.Contains(DockStyle.Top)) dockSideOrder.Add(DockStyle.Top);
                        // Increment height.
                        topHeight += measured.Height;
                    }
                    // Each side keeps a running total: Top and Bottom add heights, Left and Right
                    // add widths. For example, two Top children of heights 30 and 20 give
                    // topHeight 50. A side enters dockSideOrder only the first time a child uses
                    // it, and that position later decides which sides are shortened by which.
                    if (dock.Value == DockStyle.Bottom)
                    {
                        // Add 'Bottom' to the style array once.
                        if (!dockSideOrder.Contains(DockStyle.Bottom)) dockSideOrder.Add(DockStyle.Bottom);
                        // Increment height.
                        bottomHeight += measured.Height;
                    }
                    if (dock.Value == DockStyle.Left)
                    {
                        // Add 'Left' to the style array once.
                        if (!dockSideOrder.Contains(DockStyle.Left)) dockSideOrder.Add(DockStyle.Left);
                        // Increment width.
                        leftWidth += measured.Width;
                    }
                    if (dock.Value == DockStyle.Right)
                    {
                        if (!dockSideOrder.Contains(DockStyle.Right)) dockSideOrder.Add(DockStyle.Right);
                        rightWidth += measured.Width;
                    }
                    // Fill children add nothing to the side totals; their area is whatever the
                    // sides leave over.
                    if (dock.Value == DockStyle.Fill)
                    {
                        numFillRequests++;
                    }
                }
            }

            // We ALWAYS add 'Fill' to the style array.
            if (!dockSideOrder.Contains(DockStyle.Fill)) dockSideOrder.Add(DockStyle.Fill);

            // If somebody wants two fill-areas, let him know!
            if (numFillRequests > 1)
            {
                // More than one Fill child only produces a warning. Layout goes on, and the
                // arrange loop stacks the Fill children downward from the fill origin.
                X11.Diagnostics.ConsoleMessageSink.WriteWarning(null, String.Format(
                    "{0}::CalculateChildLayout () There are {1} with DockStyle.Fill! The maximum number is 1.",
                        GetType().Name, numFillRequests));
            }
            #endregion

            #region --- Arrange and Measure ---

            // Temp copy to aid arrange reallocation.
            double copyWidth = arrangeSize.Width;
            // Each side's extent and start offset live in their own pair. Top uses copyWidth and
            // tempLeftWidth, Bottom uses tempCopyWidth and copyLeftWidth, Left uses copyHeight and
            // tempTopHeight, and Right uses tempCopyHeight and copyTopHeight. Extents start at the
            // full arrange size and offsets at 0. The cascade below shortens and shifts each side
            // by the sides that appear before it in dockSideOrder.
            double tempCopyWidth = copyWidth;
            double tempLeftWidth = 0;
            double copyLeftWidth = tempLeftWidth;
            double copyHeight = arrangeSize.Height;
            double tempCopyHeight = copyHeight;
            double tempTopHeight = 0;
            double copyTopHeight = tempTopHeight;

            // The Fill area is what the four side totals leave, independent of dockSideOrder. With
            // a 400x300 arrange size, a Top total of 50 and a Left total of 80, Fill gets 320x250.
            double reAllocWidth = arrangeSize.Width - leftWidth - rightWidth;
            double reAllocHeight = arrangeSize.Height - topHeight - bottomHeight;

            // Re-arrange the widths and heights.
            if (dockSideOrder.IndexOf(DockStyle.Top) == 0)
            {
                // Top came first, so it spans the full width from x 0. Left and Right lose
                // topHeight from their heights and start topHeight lower. Continuing the 400x300
                // example with the order Top, Left: Left gets height 250 at y 50, and a Bottom
                // side, if present, is narrowed by 80 and shifted right by 80.
                copyHeight -= topHeight;
                tempCopyHeight -= topHeight;
                tempTopHeight += topHeight;
                copyTopHeight += topHeight;

                // Bottom came second, so it also spans the full width. The heights of Left and
                // Right shrink by bottomHeight as well, while their y offsets stay at topHeight.
                if (dockSideOrder.IndexOf(DockStyle.Bottom) == 1)
                {
                    copyHeight -= bottomHeight;
                    tempCopyHeight -= bottomHeight;
                }
                else if (dockSideOrder.IndexOf(DockStyle.Left) == 1)
                {
                    tempCopyWidth -= leftWidth;
                    copyLeftWidth += leftWidth;

                    // Order Top, Left, Right: Bottom, coming last, also loses rightWidth.
                    // Otherwise Right's height loses bottomHeight, which is 0 when no child docks
                    // Bottom.
                    if (dockSideOrder.IndexOf(DockStyle.Right) == 2)
                    {
                        tempCopyWidth -= rightWidth;
                    }
                    else
                    {
                        tempCopyHeight -= bottomHeight;
                    }
                }
                else if (dockSideOrder.IndexOf(DockStyle.Right) == 1)
                {
                    tempCopyWidth -= rightWidth;

                    if (dockSideOrder.IndexOf(DockStyle.Left) == 2)
                    {
                        tempCopyWidth -= leftWidth;
                        copyLeftWidth += leftWidth;
                    }
                    else
                    {
                        copyHeight -= bottomHeight;
                    }
                }
            }
            else if (dockSideOrder.IndexOf(DockStyle.Bottom) == 0)
            {
                // Bottom came first, so it spans the full width at x 0. Left and Right lose
                // bottomHeight from their heights without moving.
                copyHeight -= bottomHeight;
                tempCopyHeight -= bottomHeight;

                if (dockSideOrder.IndexOf(DockStyle.Top) == 1)
                {
                    copyHeight -= topHeight;
                    tempCopyHeight -= topHeight;
                    tempTopHeight += topHeight;
                    copyTopHeight += topHeight;
                }
                else if (dockSideOrder.IndexOf(DockStyle.Left) == 1)
                {
                    copyWidth -= leftWidth;
                    tempLeftWidth += leftWidth;

                    if (dockSideOrder.IndexOf(DockStyle.Right) == 2)
                    {
                        copyWidth -= rightWidth;
                    }
                    else
                    {
                        tempCopyHeight -= topHeight;
                        copyTopHeight += topHeight;
                    }
                }
                else if (dockSideOrder.IndexOf(DockStyle.Right) == 1)
                {
                    copyWidth -= rightWidth;

                    if (dockSideOrder.IndexOf(DockStyle.Left) == 2)
                    {
                        copyWidth -= leftWidth;
                        tempLeftWidth += leftWidth;
                    }
                    else
                    {
                        copyHeight -= topHeight;
                        tempTopHeight += topHeight;
                    }
                }
            }
            else if (dockSideOrder.IndexOf(DockStyle.Left) == 0)
            {
                // Left came first, so it spans the full height from y 0. Top and Bottom both lose
                // leftWidth and start leftWidth further to the right.
                copyWidth -= leftWidth;
                tempCopyWidth -= leftWidth;
                copyLeftWidth += leftWidth;
                tempLeftWidth += leftWidth;

                if (dockSideOrder.IndexOf(DockStyle.Right) == 1)
                {
                    copyWidth -= rightWidth;
                    tempCopyWidth -= rightWidth;
                }
                else if (dockSideOrder.IndexOf(DockStyle.Top) == 1)
                {
                    tempCopyHeight -= topHeight;
                    copyTopHeight += topHeight;

                    if (dockSideOrder.IndexOf(DockStyle.Bottom) == 2)
                    {
                        tempCopyHeight -= bottomHeight;
                    }
                    else
                    {
                        tempCopyWidth -= rightWidth;
                    }
                }
                else if (dockSideOrder.IndexOf(DockStyle.Bottom) == 1)
                {
                    tempCopyHeight -= bottomHeight;

                    if (dockSideOrder.IndexOf(DockStyle.Top) == 2)
                    {
                        tempCopyHeight -= topHeight;
                        copyTopHeight += topHeight;
                    }
                    else
                    {
                        copyWidth -= rightWidth;
                    }
                }
            }
            else if (dockSideOrder.IndexOf(DockStyle.Right) == 0)
            {
                // Right came first, so it spans the full height from y 0. Top and Bottom lose
                // rightWidth from their widths but keep their x offsets.
                copyWidth -= rightWidth;
                tempCopyWidth -= rightWidth;

                if (dockSideOrder.IndexOf(DockStyle.Left) == 1)
                {
                    copyWidth -= leftWidth;
                    tempCopyWidth -= leftWidth;
                    copyLeftWidth += leftWidth;
                    tempLeftWidth += leftWidth;
                }
                else if (dockSideOrder.IndexOf(DockStyle.Top) == 1)
                {
                    copyHeight -= topHeight;
                    tempTopHeight += topHeight;

                    if (dockSideOrder.IndexOf(DockStyle.Bottom) == 2)
                    {
                        copyHeight -= bottomHeight;
                    }
                    else
                    {
                        tempCopyWidth -= leftWidth;
                        copyLeftWidth += leftWidth;
                    }
                }
                else if (dockSideOrder.IndexOf(DockStyle.Bottom) == 1)
                {
                    copyHeight -= bottomHeight;

                    if (dockSideOrder.IndexOf(DockStyle.Top) == 2)
                    {
                        copyHeight -= topHeight;
                        tempTopHeight += topHeight;
                    }
                    else
                    {
                        copyWidth -= leftWidth;
                        tempLeftWidth += leftWidth;
                    }
                }
            }
            else
            {
                // The DockPanel has no children...
            }
            #endregion

            // Now calculate each element's rectangle...
            // First, define the running offsets of each docking side and of the 'Fill' area.
            double topOffset = 0, bottomOffset = arrangeSize.Height;
            // Each side's offset moves inward as its children are placed: top and left grow from
            // 0, while bottom and right shrink from the far edges. The Fill origin starts just
            // past the whole Top and Left totals, for example at (80, 50) in the 400x300 example.
            double leftOffset = 0, rightOffset = arrangeSize.Width;
            double fillX = leftOffset + leftWidth, fillY = topOffset + topHeight;

            bool fillWasMeasured = false;
            // Second pass: the dock choice repeats the first loop's rules. Each child is then
            // measured again against its side's cascaded slot and arranged there.
            for (int x = 0; x < _uiElementCollection.Count; x++)
            {
                FrameworkElement element = _uiElementCollection[x] as FrameworkElement;
                if (element != null)
                {
                    DockStyle? dock = (DockStyle?)GetDock(element);
                    if (dock == null)
                    {
                        if (x != _uiElementCollection.Count - 1 || !lastChildFill)
                        {
                            dock = DockStyle.Left;
                        }
                    }
                    if (x == _uiElementCollection.Count - 1 && lastChildFill)
                    {
                        dock = DockStyle.Fill;
                    }

                    // Set placement of our control.
                    Point place = new Point(0, 0);
                    Size size = new Size(100, 100);

                    // Get the margin of the current element.
                    Thickness margin = element.Margin;

                    if (dock.Value == DockStyle.Top)
                    {
                        // Top children are measured with the whole Top total as their height, not
                        // their own share. The slot uses the new desired height plus margin, so
                        // two Top children of heights 30 and 20 land at y 0 and y 30.
                        element.Measure(new Size(copyWidth, topHeight));

                        Size measuredSize = element.DesiredSize;

                        place.X = tempLeftWidth;
                        place.Y = topOffset;
                        topOffset += measuredSize.Height + margin.Height;

                        size.Width = copyWidth;
                        size.Height = measuredSize.Height + margin.Height;
                    }
                    else if (dock.Value == DockStyle.Bottom)
                    {
                        element.Measure(new Size(tempCopyWidth, bottomHeight));
                        Size measuredSize = element.DesiredSize;

                        place.X = copyLeftWidth;
                        // Bottom children stack upward from the bottom edge. Like the slot, the
                        // position and the offset both take height plus margin.
                        place.Y = bottomOffset - (measuredSize.Height + margin.Height);
                        bottomOffset -= measuredSize.Height + margin.Height;

                        size.Width = tempCopyWidth;
                        size.Height = measuredSize.Height + margin.Height;
                    }
                    else if (dock.Value == DockStyle.Left)
                    {
                        // Left children are placed side by side from x 0, each as tall as Left's
                        // cascaded height. With widths 80 and 40, they sit at x 0 and x 80.
                        element.Measure(new Size(leftWidth, copyHeight));

                        Size measuredSize = element.DesiredSize;

                        place.X = leftOffset;
                        place.Y = tempTopHeight;
                        leftOffset += measuredSize.Width + margin.Width;

                        size.Width = measuredSize.Width + margin.Width;
                        size.Height = copyHeight;
                    }
                    else if (dock.Value == DockStyle.Right)
                    {
                        element.Measure(new Size(rightWidth, tempCopyHeight));

                        Size measuredSize = element.DesiredSize;

                        // Right children stack leftward from the right edge. At arrange width 400,
                        // a first Right child 60 wide, margin included, sits at x 340, and the
                        // next one ends at x 340.
                        place.X = rightOffset - (measuredSize.Width + margin.Width);
                        place.Y = copyTopHeight;
                        rightOffset -= measuredSize.Width + margin.Width;

                        size.Width = measuredSize.Width + margin.Width;
                        size.Height = tempCopyHeight;
                    }
                    else if (dock.Value == DockStyle.Fill)
                    {
                        // fillWasMeasured becomes true once a Fill child is not the last child,
                        // and it stays true for any later Fill children; those are measured
                        // against the Fill area. When the only Fill child is the last one, it
                        // keeps its first-loop measurement and uses the Fill area itself as its
                        // measured size.
                        if (x < _uiElementCollection.Count - 1) fillWasMeasured = true;

                        Size measuredSize;
                        if (fillWasMeasured)
                        {
                            element.Measure(new Size(reAllocWidth, reAllocHeight));
                            measuredSize = element.DesiredSize;
                        }
                        else
                        {
                            measuredSize = new Size(reAllocWidth, reAllocHeight);
                        }

                        place.X = fillX;
                        place.Y = fillY;
                        // Every Fill child gets the full Fill area. fillY steps down by its height
                        // plus margin, so several Fill children are stacked vertically, each
                        // starting below the previous one.
                        fillY += measuredSize.Height + margin.Height;
                        size.Width = reAllocWidth;
                        size.Height = reAllocHeight;
                    }

                    // Arrange is skipped when the element's offset and render size already equal
                    // the computed slot and it is not marked dirty, so an unchanged layout does no
                    // arrange work for that child.
                    if (element.VisualOffset.X == place.X &&
                        element.VisualOffset.Y == place.Y &&
                        element.RenderSize.Width == size.Width &&
                        element.RenderSize.Height == size.Height &&
                        element.ArrangeDirty == false)
                    {
                        continue;
                    }
                    Rect rect = new Rect(place, size);
                    element.Arrange(rect);
                }
            }

            // The panel reports the full arrangeSize regardless of how much space its children
            // use.
            return arrangeSize;
        }
        /// <summary>
        /// Children are measured inside ArrangeOverride; this pass only defers to the base Panel.
        /// </summary>
        protected override Size MeasureOverride(Size availableSize)
        {
            return base.MeasureOverride(availableSize);
        }
        #endregion

        /// <summary>
        /// Reads the attached Dock value; a child that never had it set returns the registered
        /// default, Left. Throws ArgumentNullException for a null element.
        /// </summary>
        public static DockStyle GetDock(UIElement element)
        {
            if (element == null)
            {
                throw new ArgumentNullException("element");
            }

            return (DockStyle)element.GetValue(DockProperty);
        }

        /// <summary>
        /// Writes the attached Dock value, which must pass IsValidDock. A change on a child of a
        /// DockPanel invalidates that panel's measure through OnDockChanged.
        /// </summary>
        public static void SetDock(UIElement element, DockStyle dock)
        {
            if (element == null)
            {
                throw new ArgumentNullException("element");
            }

            element.SetValue(DockProperty, dock);
        }
    }
}
