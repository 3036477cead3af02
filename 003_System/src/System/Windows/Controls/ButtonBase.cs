/*
 * Sets a default background, makes each instance focusable and hit-test visible with a preset
 * style, and raises Click through OnClick.
 */
using System;
using System.Windows.Input;

namespace System.Windows.Controls
{
    /// <summary>
    /// This is the base class for clickable button controls.
    /// </summary>
    public class ButtonBase : ContentControl
    {
        static ButtonBase()
        {
            // The override applies to ButtonBase and its subclasses, including Button.
            BackgroundProperty.OverrideMetadata(typeof(ButtonBase),
                                                new FrameworkPropertyMetadata(SystemColors.ButtonFaceBrush, FrameworkPropertyMetadataOptions.AffectsRender | FrameworkPropertyMetadataOptions.Inherits));
        }
        public ButtonBase()
        {
            this.Focusable = true;
            this.IsHitTestVisible = true;
            // Set as a local value during construction, so each instance starts with this style.
            this.SetValue(FrameworkElement.StyleProperty, XrwOtk.Styles.CommandButtonMouseOverStyle);
        }

        #region Private Methods
        public event EventHandler Click;

        /// <summary>
        /// The mouse arguments are not forwarded; subscribers receive EventArgs.Empty, and without
        /// subscribers nothing happens.
        /// </summary>
        internal virtual void OnClick(OpenTK.Input.MouseButtonEventArgs e)
        {
            if (Click != null)
            {
                Click(this, EventArgs.Empty);
            }
        }
        #endregion


    }
}
