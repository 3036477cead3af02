using System;

namespace System.Windows.Controls
{
    /// <summary>
    /// Represents a control that holds a single piece of content.
    /// </summary>
    public class ContentControl : Control
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets the content of the control.
        /// </summary>
        public object Content
        {
            get { return GetValue(ContentProperty); }
            set { SetValue(ContentProperty, value); }
        }

        #endregion Public Properties

        #region Public Fields

        /// <summary>
        /// The DependencyProperty for Content.
        /// </summary>
        public static readonly DependencyProperty ContentProperty = DependencyProperty.Register(
                    "Content",
                    typeof(object),
                    typeof(ContentControl),
                    new FrameworkPropertyMetadata(null,
                            FrameworkPropertyMetadataOptions.AffectsRender)
                    );

        #endregion Public Fields

        static ContentControl()
        {
        }

        #region Layout
        //-------------------------------------------------
        //
        //  Protected Methods
        //
        //-------------------------------------------------

        #region Arrange

        /// <summary>
        /// Arrange a single content element.
        /// If content an be treated as UIElement, we arrange it by calling base class logic.
        /// </summary>
        protected override Size ArrangeOverride(Size arrangeSize)
        {
            // Arrange content
            Thickness pad = Padding;
            Thickness bor = BorderThickness;

            object content = Content;
            UIElement contentAsUIElement = content as UIElement;
            if (contentAsUIElement != null)
            {
                HorizontalAlignment hAlign = HorizontalContentAlignment;
                VerticalAlignment vAlign = VerticalContentAlignment;
                // The size left after padding and border, never less than 3. If pad.Width plus
                // bor.Width is 10, a width of 100 gives 90, and a width of 8 gives 3.
                double width = Math.Max(3, arrangeSize.Width - pad.Width - bor.Width);
                double height = Math.Max(3, arrangeSize.Height - pad.Height - bor.Height);
                // The slot starts inside the left and top padding and border.
                Rect finalRect = new Rect(pad.Left + bor.Left, pad.Top + bor.Top, width, height);
                // The first Arrange gives the child the whole slot so that its RenderSize can be
                // read for centring.
                contentAsUIElement.Arrange(finalRect);

                bool adjusted = false;
                // Stretch is handled like Center: a child narrower than the slot is centred, not
                // stretched. With width 90 and a RenderSize width of 40, X moves by 25 and the
                // width becomes 40.
                if (hAlign == HorizontalAlignment.Center || hAlign == HorizontalAlignment.Stretch)
                {
                    if (contentAsUIElement.RenderSize.Width < width)
                    {
                        finalRect.X += (width - contentAsUIElement.RenderSize.Width) / 2;
                        finalRect.Width = contentAsUIElement.RenderSize.Width;
                        adjusted = true;
                    }
                }

                if (vAlign == VerticalAlignment.Center || vAlign == VerticalAlignment.Stretch)
                {
                    if (contentAsUIElement.RenderSize.Height < height)
                    {
                        finalRect.Y += (height - contentAsUIElement.RenderSize.Height) / 2;
                        finalRect.Height = contentAsUIElement.RenderSize.Height;
                        adjusted = true;
                    }
                }

                // Call Arrange() again if necessary.
                if (adjusted)
                {
                    // Arrange runs a second time only when the rectangle was shrunk, so a child
                    // that fills the slot is arranged once.
                    contentAsUIElement.Arrange(finalRect);
                }
            }
            // The full arrangeSize is returned whatever size the content takes.
            return arrangeSize;
        }

#endregion Arrange
    #endregion Layout
    #region Resources
        /// <summary>
        /// This method is called by the Framework when rendering has completed.
        /// </summary>
        /// <param name="rc">Additional drawing instructions.</param>
        protected override void OnRender(RenderContext rc)
        {
            // The base output comes first, so the content is rendered after it.
            base.OnRender(rc);
            object content = Content;
            if (content is UIElement)
            {
                (content as UIElement).UpdateRender();
            }
        }

        #region Show Me The Diagnostics

        /// <summary>
        /// Used to update the drawing context.
        /// </summary>
        protected override void OnShade(DrawingContext dc)
        {
            // This element's own drawing is played before the content is shaded, so the content is
            // shaded after it.
            if (_drawingContent != null)
            {
                _drawingContent.Play();
            }
            object content = Content;
            if (content is UIElement)
            {
                (content as UIElement).UpdateShade();
            }
        }
#endregion Show Me The Diagnostics
    #endregion Resources
    }
}
