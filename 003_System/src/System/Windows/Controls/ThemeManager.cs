using System;

namespace System.Windows.Controls
{
    /// <summary>
    /// Gives access to the theme in use.
    /// </summary>
    public static class ThemeManager
    {
        private static Theme _currentTheme = new Theme();

        public static Theme CurrentTheme
        {
            get { return _currentTheme; }
        }
    }
}
