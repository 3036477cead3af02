using System;
using System.Collections.Generic;
using System.Windows.Controls;

namespace System.Windows
{
    /// <summary>
    /// Layout base of all controls and panels. Measure and arrange go through MeasureCore and
    /// ArrangeCore, which apply Margin, Width/Height, the Min/Max sizes and the alignments around
    /// the MeasureOverride and ArrangeOverride of the derived classes.
    /// DesiredSize does not include the Margin (a panel adds it where it needs it); the slot given
    /// to Arrange does, and ArrangeCore places the element inside the slot less the Margin.
    /// </summary>
    public class FrameworkElement : UIElement
    {
        public static readonly DependencyProperty StyleProperty;
        public static readonly DependencyProperty DefaultStyleKeyProperty;
        public static readonly DependencyProperty WidthProperty;
        public static readonly DependencyProperty HeightProperty;
        public static readonly DependencyProperty MinWidthProperty;
        public static readonly DependencyProperty MinHeightProperty;
        public static readonly DependencyProperty MaxWidthProperty;
        public static readonly DependencyProperty MaxHeightProperty;
        public static readonly DependencyProperty MarginProperty;
        public static readonly DependencyProperty HorizontalAlignmentProperty;
        public static readonly DependencyProperty VerticalAlignmentProperty;

        /// <summary>
        /// Visual child built from a template; shown by a Decorator without a Child.
        /// </summary>
        internal UIElement _templateChild;

        private List<object> _logicalChildren = new List<object>();

        static FrameworkElement()
        {
            Type ownerType = typeof(FrameworkElement);

            StyleProperty = DependencyProperty.Register("Style", typeof(Style), ownerType,
                new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.AffectsRender, OnStyleChanged));

            DefaultStyleKeyProperty = DependencyProperty.Register("DefaultStyleKey", typeof(object), ownerType,
                new FrameworkPropertyMetadata((object)null));

            // Size, margin and alignment changes invalidate measure and arrange: measure wakes the
            // root window, arrange makes it lay out again.
            FrameworkPropertyMetadataOptions layout = FrameworkPropertyMetadataOptions.AffectsMeasure |
                                                      FrameworkPropertyMetadataOptions.AffectsArrange;

            WidthProperty = DependencyProperty.Register("Width", typeof(double), ownerType,
                new FrameworkPropertyMetadata(double.NaN, layout));
            HeightProperty = DependencyProperty.Register("Height", typeof(double), ownerType,
                new FrameworkPropertyMetadata(double.NaN, layout));
            MinWidthProperty = DependencyProperty.Register("MinWidth", typeof(double), ownerType,
                new FrameworkPropertyMetadata(0.0, layout));
            MinHeightProperty = DependencyProperty.Register("MinHeight", typeof(double), ownerType,
                new FrameworkPropertyMetadata(0.0, layout));
            MaxWidthProperty = DependencyProperty.Register("MaxWidth", typeof(double), ownerType,
                new FrameworkPropertyMetadata(double.PositiveInfinity, layout));
            MaxHeightProperty = DependencyProperty.Register("MaxHeight", typeof(double), ownerType,
                new FrameworkPropertyMetadata(double.PositiveInfinity, layout));
            MarginProperty = DependencyProperty.Register("Margin", typeof(Thickness), ownerType,
                new FrameworkPropertyMetadata(new Thickness(0), layout));
            HorizontalAlignmentProperty = DependencyProperty.Register("HorizontalAlignment", typeof(HorizontalAlignment), ownerType,
                new FrameworkPropertyMetadata(HorizontalAlignment.Stretch, layout), ValidateHorizontalAlignmentValue);
            VerticalAlignmentProperty = DependencyProperty.Register("VerticalAlignment", typeof(VerticalAlignment), ownerType,
                new FrameworkPropertyMetadata(VerticalAlignment.Stretch, layout), ValidateVerticalAlignmentValue);
        }

        public FrameworkElement()
        {
        }

        #region Application windows

        /// <summary>
        /// The main window of the running application, or null.
        /// </summary>
        internal static WindowBase ApplicationMainWindow
        {
            get { return XrwOtk.Application.CurrentMainWindow; }
        }

        /// <summary>
        /// The window created last in the running application, or null.
        /// </summary>
        internal static WindowBase RecentlyCreatedWindow
        {
            get { return XrwOtk.Application.Current == null ? null : XrwOtk.Application.Current.RecentlyCreatedWindow; }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Explicit width; NaN (the default) lets the layout decide.
        /// </summary>
        public virtual double Width
        {
            get { return (double)GetValue(WidthProperty); }
            set { SetValue(WidthProperty, value); }
        }

        /// <summary>
        /// Explicit height; NaN (the default) lets the layout decide.
        /// </summary>
        public virtual double Height
        {
            get { return (double)GetValue(HeightProperty); }
            set { SetValue(HeightProperty, value); }
        }

        public double MinWidth
        {
            get { return (double)GetValue(MinWidthProperty); }
            set { SetValue(MinWidthProperty, value); }
        }

        public double MinHeight
        {
            get { return (double)GetValue(MinHeightProperty); }
            set { SetValue(MinHeightProperty, value); }
        }

        public double MaxWidth
        {
            get { return (double)GetValue(MaxWidthProperty); }
            set { SetValue(MaxWidthProperty, value); }
        }

        public double MaxHeight
        {
            get { return (double)GetValue(MaxHeightProperty); }
            set { SetValue(MaxHeightProperty, value); }
        }

        /// <summary>
        /// Space kept free around the element inside its layout slot.
        /// </summary>
        public Thickness Margin
        {
            get { return (Thickness)GetValue(MarginProperty); }
            set { SetValue(MarginProperty, value); }
        }

        public HorizontalAlignment HorizontalAlignment
        {
            get { return (HorizontalAlignment)GetValue(HorizontalAlignmentProperty); }
            set { SetValue(HorizontalAlignmentProperty, value); }
        }

        public VerticalAlignment VerticalAlignment
        {
            get { return (VerticalAlignment)GetValue(VerticalAlignmentProperty); }
            set { SetValue(VerticalAlignmentProperty, value); }
        }

        public Style Style
        {
            get { return (Style)GetValue(StyleProperty); }
            set { SetValue(StyleProperty, value); }
        }

        /// <summary>
        /// Templates build no element trees here, so no element has a templated parent.
        /// </summary>
        public DependencyObject TemplatedParent
        {
            get { return null; }
        }

        #endregion

        #region Style

        private static void OnStyleChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((FrameworkElement)d).UpdateStyle((Style)e.OldValue, (Style)e.NewValue);
        }

        /// <summary>
        /// Called when Style has changed.
        /// </summary>
        protected virtual void UpdateStyle(Style oldValue, Style newValue)
        {
        }

        /// <summary>
        /// The trigger of the style on the property named propertyName, or null.
        /// </summary>
        internal TriggerBase FindTrigger(string propertyName)
        {
            Style style = Style;
            if (style == null)
            {
                return null;
            }
            foreach (TriggerBase triggerBase in style.Triggers)
            {
                Trigger trigger = triggerBase as Trigger;
                if (trigger != null && trigger.Property != null && trigger.Property.Name == propertyName)
                {
                    return trigger;
                }
            }
            return null;
        }

        /// <summary>
        /// The setter of the trigger for the property named propertyName, or null.
        /// </summary>
        internal Setter FindSetter(Trigger trigger, string propertyName)
        {
            if (trigger == null)
            {
                return null;
            }
            return trigger.Setters.FindByPropertyName(propertyName);
        }

        #endregion

        #region Logical tree

        protected internal void AddLogicalChild(object child)
        {
            if (child != null)
            {
                _logicalChildren.Add(child);
            }
        }

        protected internal void RemoveLogicalChild(object child)
        {
            if (child != null)
            {
                _logicalChildren.Remove(child);
            }
        }

        #endregion

        #region Property callbacks

        internal static void InvalidateVisualAfterPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            UIElement element = d as UIElement;
            if (element != null)
            {
                element.InvalidateVisual();
            }
        }

        internal static bool ValidateHorizontalAlignmentValue(object value)
        {
            HorizontalAlignment alignment = (HorizontalAlignment)value;
            return alignment == HorizontalAlignment.Left || alignment == HorizontalAlignment.Center ||
                   alignment == HorizontalAlignment.Right || alignment == HorizontalAlignment.Stretch;
        }

        internal static bool ValidateVerticalAlignmentValue(object value)
        {
            VerticalAlignment alignment = (VerticalAlignment)value;
            return alignment == VerticalAlignment.Top || alignment == VerticalAlignment.Center ||
                   alignment == VerticalAlignment.Bottom || alignment == VerticalAlignment.Stretch;
        }

        #endregion

        #region Layout

        /// <summary>
        /// Measures the content with the available size less the Margin (negative infinity means
        /// unconstrained and is passed on unchanged). The result takes an explicit Width/Height,
        /// is clamped to Min/Max, and is capped by the available size unless unconstrained.
        /// </summary>
        protected override Size MeasureCore(Size availableSize)
        {
            Thickness margin = Margin;
            Size available = new Size(
                double.IsNegativeInfinity(availableSize.Width) ? availableSize.Width : Math.Max(0, availableSize.Width - margin.Width),
                double.IsNegativeInfinity(availableSize.Height) ? availableSize.Height : Math.Max(0, availableSize.Height - margin.Height));

            Size desired = MeasureOverride(available);

            double width = double.IsNaN(Width) ? desired.Width : Width;
            double height = double.IsNaN(Height) ? desired.Height : Height;
            width = Math.Max(MinWidth, Math.Min(MaxWidth, width));
            height = Math.Max(MinHeight, Math.Min(MaxHeight, height));
            if (!double.IsNegativeInfinity(available.Width))
            {
                width = Math.Min(available.Width, width);
            }
            if (!double.IsNegativeInfinity(available.Height))
            {
                height = Math.Min(available.Height, height);
            }

            MeasureDirty = false;
            NeverMeasured = false;
            return new Size(width, height);
        }

        /// <summary>
        /// Without content to measure, an element needs no space.
        /// </summary>
        protected virtual Size MeasureOverride(Size availableSize)
        {
            return new Size(0, 0);
        }

        /// <summary>
        /// Arranges the content in the slot less the Margin: Stretch takes the whole slot, the
        /// other alignments the desired size placed at their side or centre; an explicit
        /// Width/Height wins over both. RenderSize is what ArrangeOverride returns, VisualOffset is
        /// relative to the parent.
        /// </summary>
        protected override void ArrangeCore(Rect finalRect)
        {
            Size oldSize = RenderSize;
            Vector oldVisualOffset = VisualOffset;
            Thickness margin = Margin;
            HorizontalAlignment horizontalAlignment = HorizontalAlignment;
            VerticalAlignment verticalAlignment = VerticalAlignment;

            double slotWidth = Math.Max(0, finalRect.Width - margin.Width);
            double slotHeight = Math.Max(0, finalRect.Height - margin.Height);

            Size arrangeSize = new Size(
                horizontalAlignment == HorizontalAlignment.Stretch ? slotWidth : Math.Min(slotWidth, DesiredSize.Width),
                verticalAlignment == VerticalAlignment.Stretch ? slotHeight : Math.Min(slotHeight, DesiredSize.Height));
            if (!double.IsNaN(Width))
            {
                arrangeSize.Width = Width;
            }
            if (!double.IsNaN(Height))
            {
                arrangeSize.Height = Height;
            }
            arrangeSize.Width = Math.Max(MinWidth, Math.Min(MaxWidth, arrangeSize.Width));
            arrangeSize.Height = Math.Max(MinHeight, Math.Min(MaxHeight, arrangeSize.Height));

            Size renderSize = ArrangeOverride(arrangeSize);

            double x = finalRect.X + margin.Left;
            double y = finalRect.Y + margin.Top;
            if (horizontalAlignment == HorizontalAlignment.Center)
            {
                x += Math.Max(0, slotWidth - renderSize.Width) / 2;
            }
            else if (horizontalAlignment == HorizontalAlignment.Right)
            {
                x += Math.Max(0, slotWidth - renderSize.Width);
            }
            if (verticalAlignment == VerticalAlignment.Center)
            {
                y += Math.Max(0, slotHeight - renderSize.Height) / 2;
            }
            else if (verticalAlignment == VerticalAlignment.Bottom)
            {
                y += Math.Max(0, slotHeight - renderSize.Height);
            }

            RenderSize = renderSize;
            VisualOffset = new Vector(x, y);
            // Both flags are cleared, so UpdateRender does not arrange the element again in its
            // own (already margin-reduced) rectangle.
            ArrangeDirty = false;
            NeverArranged = false;

            if (RenderSize != oldSize || VisualOffset.X != oldVisualOffset.X || VisualOffset.Y != oldVisualOffset.Y)
            {
                InvalidateRender();
            }
            if (RenderSize != oldSize)
            {
                OnRenderSizeChanged(new SizeChangedInfo(this, oldSize, RenderSize.Width != oldSize.Width, RenderSize.Height != oldSize.Height));
            }
        }

        /// <summary>
        /// Without content to arrange, the element takes the size it is given.
        /// </summary>
        protected virtual Size ArrangeOverride(Size finalSize)
        {
            return finalSize;
        }

        #endregion
    }
}
