using System;

namespace OpenFW.FtUtil
{
    /// <summary>
    /// Text decorations of a glyph run; each flag is its own bit.
    /// </summary>
    [Flags]
    public enum GlyphVisualEffects
    {
        None = 0,
        Underline = 1,
        DoubleUnderline = 2,
        Through = 4,
        DoubleThrough = 8,
        Italic = 16
    }

    public static class GlyphVisualEffectsHelper
    {
        /// <summary>
        /// Combines the flags; doubleLine turns the underline and strike-through into their
        /// doubled variants.
        /// </summary>
        public static GlyphVisualEffects ToGlyphVisualEffects(bool italic, bool underline, bool strikeThrough, bool doubleLine)
        {
            GlyphVisualEffects effects = GlyphVisualEffects.None;
            if (italic)
                effects |= GlyphVisualEffects.Italic;
            if (underline)
                effects |= doubleLine ? GlyphVisualEffects.DoubleUnderline : GlyphVisualEffects.Underline;
            if (strikeThrough)
                effects |= doubleLine ? GlyphVisualEffects.DoubleThrough : GlyphVisualEffects.Through;
            return effects;
        }
    }
}
