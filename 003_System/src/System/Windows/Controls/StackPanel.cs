/*
 * Lays out children in a single row or column chosen by the Orientation dependency property, which
 * defaults to Vertical. MeasureOverride sums children's desired sizes along the stacking axis and
 * takes the largest across it. ArrangeOverride re-measures each child against the arrange size,
 * clamps its size, and gives any spare space along the axis to children that stretch along it, in
 * proportion to their widths or heights. It then places children one after another from the
 * origin. Both passes read the shared `_uiElementCollection` from Panel and skip entries that are
 * not FrameworkElements.
 */
using OpenFW;
using OpenFW.BaseUtil;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace System.Windows.Controls
{
    public class StackPanel : Panel
    {
        /// <summary> Identifies the Orientation dependency property. </summary>
        public static DependencyProperty OrientationProperty;

        /// <summary>
        /// Registers Orientation with a Vertical default and the AffectsMeasure flag, and attaches
        /// IsValidOrientation as the validation callback.
        /// </summary>
        static StackPanel()
        {
            var typeofStackPanel = typeof(StackPanel);
            var metadataOrientation = new FrameworkPropertyMetadata(Orientation.Vertical,
                FrameworkPropertyMetadataOptions.AffectsMeasure, OnOrientationChanged);

            OrientationProperty = DependencyProperty.Register(
                "Orientation",
                typeof(Orientation),
                typeofStackPanel,
                metadataOrientation,
                IsValidOrientation);
        }

        /// <summary>
        /// Accepts only the two named Orientation values, so any other integer cast to Orientation
        /// is rejected.
        /// </summary>
        internal static bool IsValidOrientation(object o)
        {
            var p = (Orientation)o;
            return p == Orientation.Horizontal || p == Orientation.Vertical;
        }

        private static void OnOrientationChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
        }

        public StackPanel()
        {
        }

        /// <summary>
        /// Horizontal and vertical branches mirror each other. For example, with a 300-wide arrange
        /// size and widths 40 (stretch), 60 (stretch) and 100, the spare 100 is shared as 40 and
        /// 60, giving slots of 80, 120 and 100 at x = 0, 80 and 200. The full arrangeSize is always
        /// returned.
        /// </summary>
        protected override Size ArrangeOverride(Size arrangeSize)
        {
            var rs = arrangeSize;
            var nextPosition = new Point(0, 0);
            var ratio = 0d;

            if (Orientation == Orientation.Horizontal)
            {
                var arrangeData = new System.Collections.Generic.List<ElementData>();
                var fillItmCt = 0;

                #region Stretch_Horizontal

                {
                    var totalWidth = (double)0;
                    var maxWidthUse = (double)0;
                    var fillUseWidth = (double)0;

                    // Each child is measured against the whole arrange size, and its desired size
                    // is clamped to it, so no single slot can exceed the panel.
                    for (var i = 0; i < _uiElementCollection.Count; ++i)
                    {
                        var child = _uiElementCollection[i] as FrameworkElement;
                        if (child != null)
                        {
                            child.Measure(rs);
                            var desiredsize = child.DesiredSize;

                            if (desiredsize.Width > rs.Width)
                            {
                                desiredsize.Width = rs.Width;
                            }
                            if (desiredsize.Height > rs.Height)
                            {
                                desiredsize.Height = rs.Height;
                            }
                            arrangeData.Add(new ElementData(child, desiredsize));

                            // Only children that stretch horizontally count toward the spare-space
                            // share, and fillUseWidth is their combined width, which is the
                            // proportion base.
                            if (child != null 
                                && child.HorizontalAlignment == HorizontalAlignment.Stretch)
                            {
                                ++fillItmCt;
                                fillUseWidth = fillUseWidth + desiredsize.Width;
                            }

                            totalWidth = totalWidth + desiredsize.Width;
                            if (maxWidthUse < desiredsize.Width)
                            {
                                maxWidthUse = desiredsize.Width;
                            }
                        }
                    }

                    // Spare space exists only when the children fit with room left and at least
                    // one child stretches; otherwise pad is 0 and every child keeps its clamped
                    // size.
                    var pad = (rs.Width > totalWidth && fillItmCt > 0) ? rs.Width - totalWidth : 0;
                    var fillUnprocessWidth = pad;
                    var fillPadWidth = pad;

                    if (fillItmCt == 0)
                    {
                        nextPosition.X = nextPosition.X + pad * ratio;
                    }

                    for (var i = 0; i < arrangeData.Count; ++i)
                    {
                        var prt = arrangeData[i];

                        var child = prt.Child;
                        var childmargin = child.Margin;

                        // 处理填充需求
                        if (child != null
                            && child.HorizontalAlignment == HorizontalAlignment.Stretch)
                        {
                            // A child's share is its width divided by fillUseWidth, times the
                            // original pad. With zero combined width, no child receives any spare
                            // space.
                            if (pad > 0 && fillUseWidth > 0)
                            {
                                double p = 0;
                                // The last stretching child takes whatever is left unassigned, so
                                // rounding in earlier shares cannot leave a gap.
                                if (fillItmCt == 1)
                                {
                                    p = fillUnprocessWidth;
                                }
                                else
                                {
                                    p = fillPadWidth * prt.PreferredSize.Width / fillUseWidth;
                                }
                                prt.PreferredSize.Width = prt.PreferredSize.Width + p;

                                fillUnprocessWidth = fillUnprocessWidth - p;
                            }

                            // The count drops for every stretching child, even one that received
                            // no share, so that `fillItmCt == 1` marks the last one.
                            --fillItmCt;
                        }

                        // Vertical stretch fills the full arrange height, and the clamp below
                        // keeps every slot within that height.
                        if (child != null
                            && child.VerticalAlignment == VerticalAlignment.Stretch)
                        {
                            if (prt.PreferredSize.Height < rs.Height)
                            {
                                prt.PreferredSize.Height = rs.Height;
                            }
                        }

                        if (prt.PreferredSize.Height > rs.Height)
                        {
                            prt.PreferredSize.Height = rs.Height;
                        }

                        var arrangeRect = new Rect(nextPosition, prt.PreferredSize);

                        // If a stretching child renders narrower than its slot, the difference is
                        // added to pad. Later children's shares are still computed from the
                        // original pad, and the slot position advances by the full slot width.
                        child.Arrange(arrangeRect);
                        var x = child.RenderSize;
                        if (prt.PreferredSize.Width > x.Width)
                        {
                            if (child != null
                                && child.HorizontalAlignment == HorizontalAlignment.Stretch)
                            {
                                pad += prt.PreferredSize.Width - x.Width;
                            }
                        }

                        // Slots abut with no gap, and the next one starts where this slot ends,
                        // regardless of the child's rendered width.
                        nextPosition.X = nextPosition.X + prt.PreferredSize.Width;
                    }
                }

                #endregion
            }
            else
            {
                // Same algorithm with axes swapped: heights are shared among vertically stretching
                // children, and HorizontalAlignment.Stretch widens a slot to the full arrange
                // width.
                var arrangeData = new System.Collections.Generic.List<ElementData>();
                var fillItmCt = 0;

                #region Stretch_Vertical

                {
                    var totalHeight = (double)0;
                    var maxHeightUse = (double)0;
                    var fillUseHeight = (double)0;

                    for (var i = 0; i < _uiElementCollection.Count; ++i)
                    {
                        var child = _uiElementCollection[i] as FrameworkElement;
                        if (child != null)
                        {
                            child.Measure(rs);
                            var desiredsize = child.DesiredSize;

                            if (desiredsize.Width > rs.Width)
                            {
                                desiredsize.Width = rs.Width;
                            }
                            if (desiredsize.Height > rs.Height)
                            {
                                desiredsize.Height = rs.Height;
                            }
                            arrangeData.Add(new ElementData(child, desiredsize));

                            if (child != null
                                && child.VerticalAlignment == VerticalAlignment.Stretch)
                            {
                                ++fillItmCt;
                                fillUseHeight = fillUseHeight + desiredsize.Height;
                            }

                            totalHeight = totalHeight + desiredsize.Height;
                            if (maxHeightUse < desiredsize.Height)
                            {
                                maxHeightUse = desiredsize.Height;
                            }
                        }
                    }

                    var pad = (rs.Height > totalHeight && fillItmCt > 0) ? rs.Height - totalHeight : 0;
                    var fillUnprocessHeight = pad;
                    var fillPadHeight = pad;

                    if (fillItmCt == 0)
                    {
                        nextPosition.Y = nextPosition.Y + (int)(pad * ratio);
                    }

                    for (var i = 0; i < arrangeData.Count; ++i)
                    {
                        var prt = arrangeData[i];

                        var child = prt.Child;
                        var childmargin = child.Margin;

                        // 处理填充需求
                        if (child != null
                            && child.VerticalAlignment == VerticalAlignment.Stretch)
                        {
                            // For example, with a 200-high arrange size and heights 30 (stretch),
                            // 50 (stretch) and 40, the spare 80 becomes 30 and 50, giving slots of
                            // 60, 100 and 40.
                            if (pad > 0 && fillUseHeight > 0)
                            {
                                double p = 0;
                                if (fillItmCt == 1)
                                {
                                    p = fillUnprocessHeight;
                                }
                                else
                                {
                                    p = fillPadHeight * prt.PreferredSize.Height / fillUseHeight;
                                }
                                prt.PreferredSize.Height = prt.PreferredSize.Height + p;

                                fillUnprocessHeight = fillUnprocessHeight - p;
                            }

                            --fillItmCt;
                        }

                        if (child != null
                            && child.HorizontalAlignment == HorizontalAlignment.Stretch)
                        {
                            if (prt.PreferredSize.Width < rs.Width)
                            {
                                prt.PreferredSize.Width = rs.Width;
                            }
                        }

                        if (prt.PreferredSize.Width > rs.Width)
                        {
                            prt.PreferredSize.Width = rs.Width;
                        }

                        var arrangeRect = new Rect(nextPosition, prt.PreferredSize);

                        // Unlike the horizontal branch, no explanation is written here, but the
                        // same adjustment applies: a narrower rendered height adds the difference
                        // to pad without changing later shares.
                        child.Arrange(arrangeRect);
                        var x = child.RenderSize;
                        if (prt.PreferredSize.Height > x.Height)
                        {
                            if (child != null
                                && child.VerticalAlignment == VerticalAlignment.Stretch)
                            {
                                pad += prt.PreferredSize.Height - x.Height;
                            }
                        }

                        nextPosition.Y = nextPosition.Y + prt.PreferredSize.Height;
                    }
                }

                #endregion
            }

            // The panel claims the whole offered size, whatever the children used.
            return arrangeSize;
        }

        /// <summary>
        /// Measures every child once and combines their desired sizes. The stacking axis gets the
        /// sum and the cross axis gets the largest value, whether or not the panel stretches. With
        /// `padding` at 0, no gap is added between children.
        /// </summary>
        protected override Size MeasureOverride(Size availableSize)
        {
            // 1.默认空间，由内容撑开，若Horizontal,Width自动拉伸，VerticalAlignment振开
            var s = availableSize;

            var padding = (double)0;

            var desiredSize = new Size(0, 0);

            if (Orientation == Orientation.Horizontal)
            {
                var arrangeData = new System.Collections.Generic.List<ElementData>();
                var maxSize = new Size(0, 0);
                // In horizontal mode, children are measured with an unbounded width and the
                // available height. The vertical branch measures with availableSize.
                Size constraint = new Size(double.PositiveInfinity, availableSize.Height);

                // 测量出期望时尽量处理最大化 
                for (var i = 0; i < _uiElementCollection.Count; ++i)
                {
                    var child = _uiElementCollection[i] as FrameworkElement;
                    if (child != null)
                    {
                        // Each child's DesiredSize, captured right after this call, is the only
                        // input to the sums below.
                        child.Measure(constraint); // measure one time

                        var r = child.DesiredSize;
                        arrangeData.Add(new ElementData(child, r));
                        maxSize.Width = Math.Max(maxSize.Width, r.Width);
                        maxSize.Height = Math.Max(maxSize.Height, r.Height);
                    }
                }

                // 处理stretch行为
                for (var i = 0; i < arrangeData.Count; ++i)
                {
                    var prt = arrangeData[i].PreferredSize;

                    // This checks the panel's own alignment, not the child's. When the panel
                    // stretches, every child adds its own width. For example, widths 40
                    // and 100 give a desired width of 140.
                    if (HorizontalAlignment == HorizontalAlignment.Stretch)
                    {
                        desiredSize.Width = desiredSize.Width + prt.Width;
                    }
                    else if (prt.Width > 0)
                    {
                        desiredSize.Width = desiredSize.Width + prt.Width;
                    }

                    // The stretching and non-stretching branches both end at the tallest child's
                    // height, because maxSize.Height is the maximum of the same values.
                    if (VerticalAlignment == VerticalAlignment.Stretch)
                    {
                        desiredSize.Height = Math.Max(desiredSize.Height, maxSize.Height);
                    }
                    else if (prt.Height > 0)
                    {
                        desiredSize.Height = Math.Max(desiredSize.Height, prt.Height);
                    }

                    if (i > 0)
                    {
                        desiredSize.Width = desiredSize.Width + padding;
                    }
                }

                return desiredSize;
            }
            else
            {
                var arrangeData = new System.Collections.Generic.List<ElementData>();
                var maxSize = new Size(0, 0);

                // 测量出期望时尽量处理最大化 
                for (var i = 0; i < _uiElementCollection.Count; ++i)
                {
                    var child = _uiElementCollection[i] as FrameworkElement;
                    if (child != null)
                    {
                        // Vertical mode measures children with the full available size, so a
                        // child's desired height may be bounded by the panel's height.
                        child.Measure(availableSize); // measure one time

                        var r = child.DesiredSize;
                        arrangeData.Add(new ElementData(child, r));
                        maxSize.Width = Math.Max(maxSize.Width, r.Width);
                        maxSize.Height = Math.Max(maxSize.Height, r.Height);
                    }
                }

                // 处理stretch行为
                for (var i = 0; i < arrangeData.Count; ++i)
                {
                    var prt = arrangeData[i].PreferredSize;

                    // Vertical mode: width is the maximum and height is the sum. When the panel
                    // stretches vertically, every child adds its own height.
                    if (HorizontalAlignment == HorizontalAlignment.Stretch)
                    {
                        // For example, child widths 40 and 100 give a desired width of 100 in
                        // either branch.
                        desiredSize.Width = Math.Max(desiredSize.Width, maxSize.Width);
                    }
                    else if (prt.Width > 0)
                    {
                        desiredSize.Width = Math.Max(desiredSize.Width, prt.Width);
                    }

                    if (VerticalAlignment == VerticalAlignment.Stretch)
                    {
                        // Heights are summed. For example, 30, 50 and 40 give a desired height of
                        // 120.
                        desiredSize.Height = desiredSize.Height + prt.Height;
                    }
                    else if (prt.Height > 0)
                    {
                        desiredSize.Height = desiredSize.Height + prt.Height;
                    }

                    if (i > 0)
                    {
                        desiredSize.Height = desiredSize.Height + padding;
                    }
                }

                return desiredSize;
            }
        }

        /// <summary>
        /// Reports that this panel has an orientation and exposes the current Orientation property
        /// value as it.
        /// </summary>
        protected internal override Boolean HasLogicalOrientation { get { return true; } }
        protected internal override Orientation LogicalOrientation { get { return Orientation; } }

        public Orientation Orientation
        {
            get
            {
                return (Orientation)GetValue(OrientationProperty);
            }
            set
            {
                SetValue(OrientationProperty, value);
            }
        }
    }
}
