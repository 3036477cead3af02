using System;

namespace System.Windows
{
    /// <summary>
    /// Font settings of the system theme, the defaults of the controls' font properties.
    /// </summary>
    public static class SystemFonts
    {
        /// <summary>
        /// The font as "family-style", the name FtFontProvider.GetFamily looks faces up by.
        /// </summary>
        public static string MessageFontFamily { get { return "DejaVu Sans-Book"; } }

        /// <summary>
        /// The font size in points.
        /// </summary>
        public static double MessageFontSize { get { return 10.0; } }

        public static FontStretch MessageFontStretch { get { return default(FontStretch); } }

        public static FontStyle MessageFontStyle { get { return FontStyle.Normal; } }

        public static FontWeight MessageFontWeight { get { return default(FontWeight); } }
    }
}
