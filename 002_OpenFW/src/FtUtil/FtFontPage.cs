using System;
using System.Collections.Generic;

using OpenFW.BaseUtil;

namespace OpenFW.FtUtil
{
    /// <summary>
    /// One glyph page of a font face: one character size, boldness and outline thickness, with its
    /// texture, its compiled glyphs, the packing rows on the texture and the size's metrics in
    /// pixels (underline values in 26.6).
    /// </summary>
    public class FtFontPage
    {
        public FtFontPage(uint characterSizeInPPEm, short vertAscenderInPPEm, short vertDescenderInPPEm, short vertHeightInPPEm, short horzMaxColumnInPPEm, short horzMinColumnInPPEm, short horzWidthInPPEm, short underlinePosition, short underlineThickness, int texturePadding, ushort initialCharacterRange)
        {
            CharacterSizeInPPEm = characterSizeInPPEm;
            VertAscenderInPPEm = vertAscenderInPPEm;
            VertDescenderInPPEm = vertDescenderInPPEm;
            LineHeightInPPEm = vertHeightInPPEm;
            HorzMaxColumnInPPEm = horzMaxColumnInPPEm;
            HorzMinColumnInPPEm = horzMinColumnInPPEm;
            ColumnWidthInPPEm = horzWidthInPPEm;
            // A tile is uploaded ColumnWidth wide, so a row must keep at least that much free.
            GlyphWidthInPPEm = horzWidthInPPEm;
            UnderlinePosition = underlinePosition;
            UnderlineThickness = underlineThickness;
            TexturePadding = texturePadding;
            Glyphs = new FtGlyphTable(initialCharacterRange);
            Rows = new List<FtTextureRow>();
            NextRowY = 0;
        }

        public uint CharacterSizeInPPEm { get; private set; }
        public short VertAscenderInPPEm { get; private set; }
        public short VertDescenderInPPEm { get; private set; }
        public short LineHeightInPPEm { get; private set; }
        public short HorzMaxColumnInPPEm { get; private set; }
        public short HorzMinColumnInPPEm { get; private set; }
        public short ColumnWidthInPPEm { get; private set; }
        public short GlyphWidthInPPEm { get; private set; }

        /// <summary>
        /// Underline position below the baseline in 26.6 (FreeType sign: negative is below).
        /// </summary>
        public short UnderlinePosition { get; private set; }
        public short UnderlineThickness { get; private set; }
        public int TexturePadding { get; private set; }

        public Texture Texture { get; set; }
        public FtGlyphTable Glyphs { get; private set; }
        public List<FtTextureRow> Rows { get; private set; }
        public int NextRowY { get; set; }
    }
}
