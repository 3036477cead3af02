/*
 * Base for layout containers that own a child collection, paint an optional solid background, and
 * drive their children's render and shade passes. Children arrive through `AddChild` or the
 * IAddChild interface and are stored in one UIElementCollection. OnRender records GL commands for
 * the background into `_drawingContent` and then asks each child to update its render. OnShade
 * replays the recorded commands and then asks each child to shade, so the background is drawn
 * before the children.
 */
using OpenFW;
using OpenFW.BaseUtil;
using OpenFW.GlUtil;
using OpenTK.Graphics.OpenGL;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media;

namespace System.Windows.Controls
{
    public abstract class Panel : FrameworkElement, IAddChild
    {
        /// <summary>
        /// Pairs a child with a working size. Derived layouts copy a measured size in here and then
        /// adjust it without changing the child's own DesiredSize.
        /// </summary>
        protected class ElementData
        {
            public FrameworkElement Child;
            public Size PreferredSize;

            public ElementData(FrameworkElement child, Size preferredSize)
            {
                Child = child;
                PreferredSize = preferredSize;
            }
        }

        public Panel()
        {
            // The collection is created once per panel and is the single store read by the render,
            // shade and layout loops.
            _uiElementCollection = new UIElementCollection(this, this);
        }

        protected UIElementCollection _uiElementCollection = null;

        public static readonly DependencyProperty BackgroundProperty
           = DependencyProperty.Register("Background", typeof(Brush), typeof(Panel),
               new FrameworkPropertyMetadata(new SolidColorBrush(Color.Transparent),
                   FrameworkPropertyMetadataOptions.AffectsRender | FrameworkPropertyMetadataOptions.SubPropertiesDoNotAffectRender));

        [System.ComponentModel.Bindable(true)]
        [System.ComponentModel.BindsTwoWayByDefault(true)]
        [System.ComponentModel.Category("Layout")]
        [System.ComponentModel.Description("Get or set brush that describes the background of a control.")]
        public Brush Background
        {
            get { return (Brush)GetValue(BackgroundProperty); }
            set { SetValue(BackgroundProperty, value); }
        }

        public UIElementCollection Children
        {
            get { return _uiElementCollection; }
        }

        protected internal virtual Boolean HasLogicalOrientation { get { return false; } }
        protected internal virtual Orientation LogicalOrientation { get { return Orientation.Horizontal; } }

        #region IAddChild

        /// <summary>
        /// Lets markup-style loaders add children. It throws ArgumentNullException for null and
        /// ArgumentException for anything that is not a UIElement, naming the received type.
        /// </summary>
        void IAddChild.AddChild(object element)
        {
            if (element == null)
                throw new ArgumentNullException("value");

            UIElement ctrl = element as UIElement;
            if (ctrl == null)
                throw new ArgumentException("Unexpected parameter type '" + element.GetType().Name + "' instead of '" + typeof(UIElement).Name + "' for parameter 'value'.");

            this.AddChild(ctrl);
        }

        /// <summary>
        /// Panels accept only element children, so text content always throws.
        /// </summary>
        void IAddChild.AddText(string text)
        {
            throw new NotSupportedException();
        }

        #endregion IAddChild

        #region Authoring APIs

        public void AddChild(UIElement element)
        {
            _uiElementCollection.Add(element);
        }

        /// <summary>
        /// Virtual hooks that do nothing here, for derived panels to react to collection additions
        /// and removals.
        /// </summary>
        protected virtual void HandleUiElementCollectionAddElement(ObservableCollection<UIElement> collection, UIElement element)
        {
        }
        protected virtual void HandleUiElementCollectionRemoveElement(ObservableCollection<UIElement> collection, UIElement element)
        {

        }

        #endregion Authoring APIs

        /// <summary>
        /// Records the background drawing commands for the current bounds and then refreshes every
        /// non-null child's render.
        /// </summary>
        protected override void OnRender(RenderContext rc)
        {
            base.OnRender(rc);

            // The bounds are expanded by both corners before the zero-size check, so they grow
            // even when nothing is drawn.
            _drawingContent.ExpandContextBounds(rc.Bounds.TopLeft);
            _drawingContent.ExpandContextBounds(rc.Bounds.BottomRight);

            // A zero width or height skips the background and the child loop, and also skips the
            // RenderingDirty reset at the end.
            if (rc.Bounds.Width == 0
                || rc.Bounds.Height == 0)
            {
                return;
            }

            { // 画背景
                var brush = Background;
                var scb = brush as SolidColorBrush;
                if (scb != null)
                {
                    var c = scb.Color;
                    // A fully transparent brush or colour records only the colour command and no
                    // quad.
                    if (brush.Opacity <= 0
                        || c.A <= 0)
                    {
                        _drawingContent.Push(new GlCmdColor4b(c.R, c.G, c.B, c.A));
                    }
                    else
                    {
                        _drawingContent.Push(new GlCmdColor4b(c.R, c.G, c.B, c.A));
                        // The quad's vertices go top-left, bottom-left, bottom-right, top-right,
                        // covering the whole bounds rectangle.
                        _drawingContent.Push(new GlCmdBegin(PrimitiveType.Quads));
                        {
                            _drawingContent.Push(new GlCmdVertex2d(rc.Bounds.Left
                                , rc.Bounds.Top));
                            _drawingContent.Push(new GlCmdVertex2d(rc.Bounds.Left
                                , rc.Bounds.Bottom));
                            _drawingContent.Push(new GlCmdVertex2d(rc.Bounds.Right
                                , rc.Bounds.Bottom));
                            _drawingContent.Push(new GlCmdVertex2d(rc.Bounds.Right
                                , rc.Bounds.Top));
                        }
                        _drawingContent.Push(new GlCmdEnd());
                    }
                }
            }

            #region Child Element

            {
                // Indexing by count lets null entries be skipped instead of stopping the loop.
                for (var i = 0; i < _uiElementCollection.Count; ++i)
                {
                    var x = _uiElementCollection[i];
                    if (x != null)
                    {
                        x.UpdateRender();
                    }
                }
            }

            #endregion
            // Cleared as Control does, so a later InvalidateRender asks the window to draw again.
            RenderingDirty = false;
        }

        /// <summary>
        /// Plays back what OnRender recorded and only then shades the children, so children paint
        /// over the background.
        /// </summary>
        protected override void OnShade(DrawingContext dc)
        {
            if (_drawingContent != null)
            {
                _drawingContent.Play();
            }

            #region Child Element

            {
                for (var i = 0; i < _uiElementCollection.Count; ++i)
                {
                    var x = _uiElementCollection[i];
                    if (x != null)
                    {
                        x.UpdateShade();
                    }
                }
            }

            #endregion
        }
    }
}
