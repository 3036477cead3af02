using System;

namespace System.Windows.Controls
{
    /// <summary>
    /// Default looks of the controls.
    /// </summary>
    public class Theme
    {
        private Thickness _controlBorderThickness = new Thickness(1);

        /// <summary>
        /// Border thickness of controls that draw a border by default (Button).
        /// </summary>
        public Thickness ControlBorderThickness
        {
            get { return this._controlBorderThickness; }
        }
    }
}
