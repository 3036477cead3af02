using System;

namespace System.Windows
{
    /// <summary>
    ///   Generic extensions to the HorizontalAlignment enum.
    /// </summary>
    public static class HorizontalAlignmentExtension
    {
        /// <summary>
        ///             Convert a TextAlignment value to a HorizontalAlignment value.
        ///             Note that must additional cases will be reduced to an equivalent
        ///             HorizontalAlignment value for lack of anything better to do.
        ///         </summary>
        /// <param name="ta">The TextAlignment value to convert</param>
        /// <returns>A HorizontalAlignment value</returns>
        public static HorizontalAlignment FromTextAlignment(TextAlignment ta)
        {
            switch (ta)
            {
                case TextAlignment.Right:
                    return HorizontalAlignment.Right;

                case TextAlignment.Center:
                    return HorizontalAlignment.Center;

                // Justify spreads text across the full width, so Stretch is the closest layout
                // equivalent.
                case TextAlignment.Justify:
                    return HorizontalAlignment.Stretch;

                // Any other value, including an undefined cast of the enum, falls back to Left.
                case TextAlignment.Left:
                default:
                    return HorizontalAlignment.Left;
            }
        }
    }
}
