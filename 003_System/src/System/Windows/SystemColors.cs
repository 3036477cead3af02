using System;
using System.Windows.Media;

namespace System.Windows
{
    /// <summary>
    /// Colors and brushes of the system theme. Each brush is created once and shared.
    /// </summary>
    public static class SystemColors
    {
        private static readonly SolidColorBrush _controlBrush = new SolidColorBrush(Color.FromRgb(0xF0, 0xF0, 0xF0));
        private static readonly SolidColorBrush _controlTextBrush = new SolidColorBrush(Color.FromRgb(0x00, 0x00, 0x00));
        private static readonly SolidColorBrush _buttonFaceBrush = new SolidColorBrush(Color.FromRgb(0xF0, 0xF0, 0xF0));
        private static readonly SolidColorBrush _buttonShadowBrush = new SolidColorBrush(Color.FromRgb(0xA0, 0xA0, 0xA0));
        private static readonly SolidColorBrush _buttonHighlightBrush = new SolidColorBrush(Color.FromRgb(0xFF, 0xFF, 0xFF));
        private static readonly SolidColorBrush _highlightBrush = new SolidColorBrush(Color.FromRgb(0x33, 0x99, 0xFF));
        private static readonly SolidColorBrush _menuBarBrush = new SolidColorBrush(Color.FromRgb(0xF0, 0xF0, 0xF0));
        private static readonly SolidColorBrush _menuBarHighlightBrush = new SolidColorBrush(Color.FromRgb(0xCC, 0xE8, 0xFF));
        private static readonly SolidColorBrush _menuBarBorderHighlightBrush = new SolidColorBrush(Color.FromRgb(0x99, 0xD1, 0xFF));

        public static Brush ControlBrush { get { return _controlBrush; } }

        public static Brush ControlTextBrush { get { return _controlTextBrush; } }

        public static Brush ButtonFaceBrush { get { return _buttonFaceBrush; } }

        public static Brush ButtonShadowBrush { get { return _buttonShadowBrush; } }

        public static Brush ButtonHighlightBrush { get { return _buttonHighlightBrush; } }

        public static Brush HighlightBrush { get { return _highlightBrush; } }

        public static Brush MenuBarBrush { get { return _menuBarBrush; } }

        /// <summary>
        /// Background of a menu bar item under the mouse.
        /// </summary>
        public static Brush MenuBarHighlightBrush__Extended { get { return _menuBarHighlightBrush; } }

        /// <summary>
        /// Border of a menu bar item under the mouse.
        /// </summary>
        public static Brush MenuBarBorderHighlightBrush__Extended { get { return _menuBarBorderHighlightBrush; } }

        /// <summary>
        /// Text color used when no foreground brush gives one.
        /// </summary>
        public static Color WindowTextColor { get { return Color.FromRgb(0x00, 0x00, 0x00); } }
    }
}
