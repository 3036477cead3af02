/*
 * Overrides four property defaults for Button only: a border brush from system colors, a border
 * thickness from the current theme, and centered content on both axes.
 */
using System;

namespace System.Windows.Controls
{
    /// <summary>
    /// Represents a Button control, which reacts to the Click event.
    /// </summary>
    public class Button : ButtonBase
    {
        /// <summary>
        ///     Static Ctor.
        /// </summary>
        static Button()
        {
            Type typeofButton = typeof(Button);

            // AffectsRender requests a redraw when the brush changes, and Inherits passes the
            // value down to descendants.
            BorderBrushProperty.OverrideMetadata(
                typeofButton,
                new FrameworkPropertyMetadata(
                    SystemColors.ButtonShadowBrush,
                    FrameworkPropertyMetadataOptions.AffectsRender | FrameworkPropertyMetadataOptions.Inherits
                    ));

            // The theme thickness is read once, when the type is initialized, so a theme switched
            // afterwards does not change this default.
            BorderThicknessProperty.OverrideMetadata(
                typeofButton,
                new FrameworkPropertyMetadata(ThemeManager.CurrentTheme.ControlBorderThickness,
                    FrameworkPropertyMetadataOptions.AffectsRender | FrameworkPropertyMetadataOptions.Inherits
                    ));

            // With Center, ContentControl.ArrangeOverride shrinks smaller content to its
            // RenderSize and offsets it by half the spare space; 100 wide with 60-wide content
            // moves it 20 right.
            HorizontalContentAlignmentProperty.OverrideMetadata(
                typeofButton,
                new FrameworkPropertyMetadata(HorizontalAlignment.Center));

            VerticalContentAlignmentProperty.OverrideMetadata(
                typeofButton,
                new FrameworkPropertyMetadata(VerticalAlignment.Center));

        }

        /// <summary>
        ///     Initializes a new instance of Button.
        /// </summary>
        public Button()
        {
        }
    }
}
