using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;

using OpenTK.Graphics;

using OpenFW.GlUtil;

namespace OpenFW.FtUtil {

    /// <summary>
    /// Glyph loading and left-to-right string layout of the font face.
    /// </summary>
    public partial class FtFontFace {

        /// <summary>
        /// Loads one character through FreeType at the given size, emboldened and/or stroked with
        /// an outline of outlineThickness pixels, and renders it to 8-bit coverage.
        /// metrics are 26.6 values; the bearings are those of the glyph without its outline.
        /// boundingRectPt is X = left, Y = top (from the baseline up, without the outline) and
        /// the bitmap's width and height; bitmapBytes holds the rows packed to that width.
        /// Characters the font has no glyph for (and control characters) give an empty glyph.
        /// </summary>
        private void LoadGlyph(ushort charCode, float characterSizeInPPEm, bool bold, uint outlineThickness, out FtGlyphMetrics metrics, out Rectangle boundingRectPt, out byte[] bitmapBytes) {
            metrics = new FtGlyphMetrics(0, 0, 0, 0, 0, 0, 0, 0);
            boundingRectPt = new Rectangle(0, 0, 0, 0);
            bitmapBytes = null;

            uint sizeInPPEm = (uint)(characterSizeInPPEm + 0.49f);
            if (!SetCurrentSize(sizeInPPEm))
                return;

            uint glyphIndex = FT.Get_Char_Index(_facePtr, (uint)charCode);
            if (glyphIndex == 0 || FT.Load_Glyph(_facePtr, glyphIndex, FT_LOAD_TYPES.FT_LOAD_DEFAULT) != FT.Err_Ok)
                return;

            IntPtr slotPtr = Marshal.ReadIntPtr(FT.FT_SHIFT_FACEPTR_TO_GLYPHSLOTPTR64(_facePtr));
            FT_GlyphSlotRec slot = (FT_GlyphSlotRec)Marshal.PtrToStructure(slotPtr, typeof(FT_GlyphSlotRec));

            // Bold: the outline grows by 1/24 of the size (rounded to whole pixels, at least one),
            // and so does the advance.
            long strength26Dot6 = 0;
            if (bold && (int)slot.format == (int)FT.FT_GLYPH_FORMAT_OUTLINE) {
                strength26Dot6 = Math.Max(64, ((sizeInPPEm << 6) / 24 + 32) & ~63);
                FT.Outline_Embolden(IntPtr.Add(slotPtr, (int)Marshal.OffsetOf(typeof(FT_GlyphSlotRec), "outline")), new IntPtr(strength26Dot6));
            }

            IntPtr glyph;
            if (FT.Get_Glyph(slotPtr, out glyph) != FT.Err_Ok)
                return;

            if (outlineThickness > 0) {
                if (_strokerPtr == IntPtr.Zero)
                    FT.Stroker_New(_libPtr, out _strokerPtr);
                FT.Stroker_Set(_strokerPtr, (long)outlineThickness << 6, FT_Stroker_LineCap.FT_STROKER_LINECAP_ROUND, FT_Stroker_LineJoin.FT_STROKER_LINEJOIN_ROUND, 0L);
                // FT_Glyph_Stroke takes the address of the glyph handle and replaces the handle.
                unsafe {
                    FT.Glyph_Stroke((IntPtr)(&glyph), _strokerPtr, true);
                }
            }

            // The handle is read and replaced by the bitmap glyph (see FT.Glyph_To_Bitmap).
            FT_Vector origin = new FT_Vector(0, 0);
            if (FT.Glyph_To_Bitmap(ref glyph, FT_RENDER_MODES.FT_RENDER_MODE_NORMAL, ref origin, true) != FT.Err_Ok) {
                FT.Done_Glyph(glyph);
                return;
            }

            FT_BitmapGlyphRec bitmapGlyph = (FT_BitmapGlyphRec)Marshal.PtrToStructure(glyph, typeof(FT_BitmapGlyphRec));
            int width = (int)bitmapGlyph.bitmap.width;
            int rows = (int)bitmapGlyph.bitmap.rows;
            bitmapBytes = new byte[width * rows];
            // The pitch may exceed the width; only the width's bytes of each row are kept.
            for (int row = 0; row < rows; row++)
                Marshal.Copy(IntPtr.Add(bitmapGlyph.bitmap.buffer, row * bitmapGlyph.bitmap.pitch), bitmapBytes, row * width, width);
            FT.Done_Glyph(glyph);

            int outline = (int)outlineThickness;
            metrics = new FtGlyphMetrics((int)((long)slot.metrics.horiAdvance + strength26Dot6),
                                         (bitmapGlyph.left + outline) << 6,
                                         (bitmapGlyph.top - outline) << 6,
                                         (int)((long)slot.metrics.vertAdvance + strength26Dot6),
                                         (int)(long)slot.metrics.vertBearingX,
                                         (int)(long)slot.metrics.vertBearingY,
                                         width << 6,
                                         rows << 6);
            boundingRectPt = new Rectangle(bitmapGlyph.left + outline, bitmapGlyph.top - outline, width, rows);
        }

        /// <summary>
        /// Lays the text out left to right from (startX26Dot6, startY26Dot6), the top left of the
        /// line, with optional kerning and shrink (advance cut to the glyph's ink plus one pixel).
        /// Glyphs not yet on the page are put on the page texture. Returns, when createTexture is
        /// set, the mapping of one textured quad per character (with its decorations and
        /// per-character colour/effects), otherwise null. A line feed starts a new line.
        /// extents26Dot6 is the widest line's advance and the lines' height; positions26Dot6 holds the pen position before each character and,
        /// as last of text.Length + 1 entries, the end position.
        /// </summary>
        public GlStringToTextureMapping RenderStringLtR(String text, float characterSizeInPPEm, FtFontWeight weight, uint outlineThickness, GlyphVisualEffects visualEffects, int startX26Dot6, int startY26Dot6, Color4 foreColor, Dictionary<int, Tuple<Color?, GlyphVisualEffects>> characterFormats, bool applyKerning, bool applyShrink, bool createTexture, out Size extents26Dot6, out Point[] positions26Dot6) {
            uint sizeInPPEm = (uint)(characterSizeInPPEm + 0.49f);
            bool bold = weight.Bold;
            UInt64 pageIndex = ToPageIndex(sizeInPPEm, bold, outlineThickness);

            // The initial range is rasterised once per page: on an existing page it would
            // overwrite every glyph with an empty tile.
            if (!_pages.ContainsKey(pageIndex))
                LoadInitialCharacterRange(sizeInPPEm, bold, outlineThickness);

            positions26Dot6 = new Point[text.Length + 1];
            FtFontPage page;
            if (!_pages.TryGetValue(pageIndex, out page)) {
                for (int i = 0; i <= text.Length; i++)
                    positions26Dot6[i] = new Point(startX26Dot6, startY26Dot6);
                extents26Dot6 = new Size(0, 0);
                return null;
            }

            // All glyphs first: a new glyph may grow the page texture, which changes the texture
            // coordinates of all others.
            FtGlyphGeometry[] glyphs = new FtGlyphGeometry[text.Length];
            for (int i = 0; i < text.Length; i++) {
                ushort charCode = text[i];
                FtGlyphGeometry geometry = page.Glyphs[charCode];
                if (geometry == null) {
                    if (createTexture) {
                        geometry = CompileCharacterPostTextureCreation(page, charCode, sizeInPPEm, bold, outlineThickness);
                    } else {
                        FtGlyphMetrics metrics;
                        Rectangle boundingRect;
                        byte[] bitmapBytes;
                        LoadGlyph(charCode, sizeInPPEm, bold, outlineThickness, out metrics, out boundingRect, out bitmapBytes);
                        geometry = new FtGlyphGeometry(new Rectangle(0, 0, boundingRect.Width, boundingRect.Height), metrics);
                    }
                }
                glyphs[i] = geometry;
            }

            // A line feed starts the next line below, at the start position.
            int lineHeight26Dot6 = page.LineHeightInPPEm << 6;
            int penX26Dot6 = startX26Dot6;
            int penY26Dot6 = startY26Dot6;
            int width26Dot6 = 0;
            for (int i = 0; i < text.Length; i++) {
                if (applyKerning && i > 0)
                    penX26Dot6 += (int)(long)GetKerning(text[i - 1], text[i], sizeInPPEm).x;
                positions26Dot6[i] = new Point(penX26Dot6, penY26Dot6);
                if (text[i] == '\n') {
                    width26Dot6 = Math.Max(width26Dot6, penX26Dot6 - startX26Dot6);
                    penX26Dot6 = startX26Dot6;
                    penY26Dot6 += lineHeight26Dot6;
                    continue;
                }

                FtGlyphMetrics metrics = glyphs[i].Metrics26Dot6;
                int advance26Dot6 = metrics.HorzAdvance;
                if (applyShrink && glyphs[i].TextureExcerpt.Width > 0)
                    advance26Dot6 = Math.Min(advance26Dot6, metrics.HorzBearingX + (glyphs[i].TextureExcerpt.Width << 6) + 64);
                penX26Dot6 += advance26Dot6;
            }
            positions26Dot6[text.Length] = new Point(penX26Dot6, penY26Dot6);

            extents26Dot6 = new Size(Math.Max(width26Dot6, penX26Dot6 - startX26Dot6), penY26Dot6 - startY26Dot6 + lineHeight26Dot6);

            if (!createTexture)
                return null;

            GlStringToTextureMapping mapping = new GlStringToTextureMapping();
            mapping.TextureId = page.Texture.Id;
            // One slot more than characters: PushStrike wants a free slot, although it decorates
            // the glyph pushed last.
            mapping.MultiQuad.Resize(text.Length + 1);
            // In pixels, downwards from the baseline.
            mapping.MultiQuad.SetUnderline(-page.UnderlinePosition / 64f, page.UnderlineThickness / 64f);

            float textureWidth = page.Texture.PhysicalWidth;
            float textureHeight = page.Texture.PhysicalHeight;
            GlyphVisualEffects strikes = GlyphVisualEffects.Underline | GlyphVisualEffects.DoubleUnderline | GlyphVisualEffects.Through | GlyphVisualEffects.DoubleThrough;

            for (int i = 0; i < text.Length; i++) {
                GlyphVisualEffects effects = visualEffects;
                Color4 color = foreColor;
                Tuple<Color?, GlyphVisualEffects> format;
                if (characterFormats != null && characterFormats.TryGetValue(i, out format)) {
                    if (format.Item1 != null)
                        color = new Color4(format.Item1.Value.R, format.Item1.Value.G, format.Item1.Value.B, format.Item1.Value.A);
                    effects |= format.Item2;
                }

                // The quad spans the tile (glyph width by line height): the glyph's rows sit in it
                // with the baseline at the page's ascender line.
                Rectangle excerpt = glyphs[i].TextureExcerpt;
                FtGlyphMetrics metrics = glyphs[i].Metrics26Dot6;
                mapping.MultiQuad.PushGlyph(excerpt.X / textureWidth, excerpt.Y / textureHeight,
                                            (excerpt.X + excerpt.Width) / textureWidth, (excerpt.Y + page.LineHeightInPPEm) / textureHeight,
                                            positions26Dot6[i].X, positions26Dot6[i].Y,
                                            metrics.HorzBearingX, 0, metrics.HorzBearingX + (excerpt.Width << 6), lineHeight26Dot6,
                                            color, (effects & GlyphVisualEffects.Italic) == GlyphVisualEffects.Italic, (int)outlineThickness << 6);

                if ((effects & strikes) != 0) {
                    // PushStrike keeps one line: underline, through, double underline, double
                    // through, in this order. Its y is moved up from the baseline for a through
                    // line, to about half the x-height.
                    bool through = (effects & GlyphVisualEffects.Underline) != GlyphVisualEffects.Underline &&
                                   ((effects & GlyphVisualEffects.Through) == GlyphVisualEffects.Through || (effects & GlyphVisualEffects.DoubleUnderline) != GlyphVisualEffects.DoubleUnderline);
                    float baselineY = (positions26Dot6[i].Y >> 6) + page.VertAscenderInPPEm;
                    float y = through ? baselineY - sizeInPPEm * 0.3f + page.UnderlinePosition / 64f : baselineY;
                    mapping.MultiQuad.PushStrike(effects, positions26Dot6[i].X / 64f, positions26Dot6[i + 1].X / 64f, y);
                }
            }

            return mapping;
        }
    }
}
