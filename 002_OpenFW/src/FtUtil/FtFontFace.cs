/*
 * Loads one font file through the FreeType wrapper `FT` and exposes the face's metrics. It
 * rasterizes glyphs into OpenGL texture pages, one page per combination of pixel size, boldness
 * and outline thickness. The constructor must succeed before anything else runs, because every
 * later step reads `_facePtr` and the `_ftFaceN` copy. `LoadInitialCharacterRange` creates a page,
 * renders codes 0 to 255 into one locked GDI+ bitmap and uploads it as the page texture.
 * `CompileCharacterPostTextureCreation` then adds single glyphs into that texture. `FindGlyphRect`
 * packs each glyph into padded rows and may double the texture height.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;

using OpenFW.BaseUtil;

namespace OpenFW.FtUtil {

    /// <summary>
    /// http://stackoverflow.com/questions/1062526/detailed-difference-between-vertical-advance-and-vertical-bearing
    /// </summary>
    public partial class FtFontFace : IDisposable {

        #region private members

        /// <summary>
        /// number of characters compiled into a new page
        /// </summary>
        private static UInt16 INITIAL_CHARACTER_RANGE = 256;

        /// <summary>
        /// padding between texture tiles
        /// </summary>
        private static Int32 TEXTURE_TILE_PADDING = 4;

        /// <summary>
        /// ratio of the line size to the character size
        /// </summary>
        private static Single CHARACTER_SIZE_TO_LINE_SIZE = 1.2f;

        /// <summary>
        /// Set at the end of the first `Dispose(bool)` call so that later calls return at once.
        /// </summary>
        private Boolean _disposed = false;

        /// <summary>
        /// A handle to a given FreeType library instance.
        /// </summary>
        private IntPtr _libPtr = IntPtr.Zero;

        /// <summary>
        /// A handle to a new face object.If 'face_index' is greater than or <br/>
        /// equal to zero, it must be a valid face index otherwise, <br/>
        /// it is much less than zero, a non - null handle to a new, <br/>
        /// empty face object is returned.
        /// </summary>
        private IntPtr _facePtr = IntPtr.Zero;

        /// <summary>
        /// Copy of the native face record, marshalled once by the constructor. While it is null,
        /// the name and metric properties return empty strings or zero.
        /// </summary>
        private FT_Face? _ftFaceN = null;

        /// <summary>
        /// handle to the stroker (may be needed to implement boldness)
        /// </summary>
        private IntPtr _strokerPtr = IntPtr.Zero;

        /// <summary>
        /// storage obejct of the font
        /// </summary>
        private FtFontFace.GlyphPageTable _pages = new FtFontFace.GlyphPageTable();

        /// <summary>
        /// font file path
        /// </summary>
        private String _fontFilePath;

        /// <summary>
        /// font support horizontal text layout
        /// </summary>
        private Boolean _supportHorzText;

        /// <summary>
        /// font is monospaced
        /// </summary>
        private Boolean _monospace;


        #endregion private members

        #region constructur and dispose

        /// <summary>
        /// Keeps parameterless construction private, so outside code must go through the keyed
        /// public constructor.
        /// </summary>
        private FtFontFace() { }

        /// <summary>
        /// Holds the key that the public constructor compares against; being internal, only this
        /// assembly can read it.
        /// </summary>
        internal class Certificate {
            public Certificate() { }
            internal static Int64 CREATION_KEY = 473625149584;
        }

        /// <summary>
        /// Runs its checks in a fixed order: key, 8-byte pointers, a non-blank path, an existing
        /// file, library init, loading face 0, then the scalable flag. Each failure writes a
        /// console message before throwing.
        /// </summary>
        public FtFontFace(String fontFilePath, Int64 creationKey) {
            // Security qualifier for the sake of 'creationKey'
            if (creationKey != FtFontFace.Certificate.CREATION_KEY) throw new AccessViolationException("Creation key invalid.");

            // Security qualifier for the sake of one version solution
            if (IntPtr.Size != 8) {
                // A 4-byte pointer size means a 32-bit process; any other size other than 8 gets
                // the second message.
                if (IntPtr.Size == 4) {
                    Console.WriteLine("Wrong compilation options! Do not use 'X11_64' on 32 bit OS! Or wrong assembly attached. Use 32 bit assembly!");
                    throw new DataMisalignedException("Wrong compilation options! Do not use 'X11_64' on 32 bit OS! Or wrong assembly attached. Use 32 bit assembly!");
                } else {
                    Console.WriteLine("Wrong compilation options! Use 'X11_64' on 64 bit OS! Or wrong assembly attached. Use 64 bit assembly!");
                    throw new DataMisalignedException("Wrong compilation options! Use 'X11_64' on 64 bit OS! Or wrong assembly attached. Use 64 bit assembly!");
                }
            }

            // Security qualifier for the sake of illegal arguments
            if (String.IsNullOrWhiteSpace(fontFilePath) || String.IsNullOrEmpty(fontFilePath.Trim())) {
                Console.WriteLine("The 'fontFilePath' must not be an empty string!");
                throw new ArgumentOutOfRangeException("The 'fontFilePath' must not be an empty string!");
            }

            // Security qualifier for the sake of a existing font file
            if (!File.Exists(fontFilePath)) {
                Console.WriteLine("The 'fontFilePath' must point to an existing font file!");
                throw new ArgumentOutOfRangeException("The 'fontFilePath' must point to an existing font file!");
            }

            
            // On failure here nothing native has been allocated yet, so the method only throws.
            Int32 err = FT.Init_FreeType(out _libPtr);
            if (err != 0) {
                Console.WriteLine("FreeType library 'libfreetype.so' can not be initialized!");
                throw new TypeLoadException(typeof(FT_Library).Name);
            }

            // Face index 0 selects the first face in the file. If loading fails, the library
            // handle is released before throwing.
            Int32 error = FT.New_Face(_libPtr, fontFilePath, 0, out _facePtr);
            if (error != 0) {
                FT.Done_FreeType(_libPtr);
                Console.WriteLine("Font can not be initialized fom '" + fontFilePath + "'!");
                throw new TypeLoadException(typeof(FT_Face).Name);
            }

            // Copies the native struct into managed memory. Pointer members such as `size` still
            // refer to native memory and are dereferenced again later.
            _ftFaceN = (FT_Face)Marshal.PtrToStructure(_facePtr, typeof(FT_Face));

            // Is the font scalablel? 
            if (((Int32)(Int64)_ftFaceN.Value.face_flags & 1) != 1) {
                FT.Done_FreeType(_libPtr);
                Console.WriteLine("Font, initialized fom '" + fontFilePath + "' must be scalable!");
                throw new ArgumentException("Font, initialized fom '" + fontFilePath + "' is not scalable!");
            }

            // The path is stored only after the face has passed the scalable check.
            FontFilePath = fontFilePath;

            // Is the font suitable for horizontal text layout? 
            if (((Int32)(Int64)_ftFaceN.Value.face_flags & 16) != 16) {
                Console.WriteLine("WARNING! The font, initialized fom '" + fontFilePath + "' is not suitable for horizontal text layout.");
                SupportHorzText = false;
            } else
                SupportHorzText = true;

            // Is the font monospaced? 
            if (((Int32)(Int64)_ftFaceN.Value.face_flags & 4) != 4)
                Monospace = false;
            else
                Monospace = true;

        }

        
        /// <summary>
        /// Runs the managed cleanup path; `SuppressFinalize` tells the runtime that no finalization
        /// is needed afterwards.
        /// </summary>
        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The virtual functions that allow derived classes to clean up their classobjects.
        /// </summary>
        /// <param name="disposing"> Determines whether the called function disposed all managed objects. </param>
        protected virtual void Dispose(bool disposing) {
            // Makes repeated disposal harmless.
            if (_disposed) {
                return;
            }

            // If disposing equals true, dispose all managed  
            // and unmanaged resources.
            if (disposing) {
                // The stroker and face are released before the library handle that owns them.
                if (_strokerPtr != IntPtr.Zero)
                    FT.Stroker_Done(_strokerPtr);
                if (_facePtr != IntPtr.Zero)
                    FT.Done_Face(_facePtr);
                if (_libPtr != IntPtr.Zero)
                    FT.Done_FreeType(_libPtr);
                // Deletes each page's GPU texture and empties its glyph map, so the pages must not
                // be used after disposal.
                foreach (FtFontPage ftFontPage in _pages.Values) {
                    ftFontPage.Texture.DeletePhysicalTexture();
                    ftFontPage.Glyphs.Clear();
                }
            }
            _disposed = true;
        }


        #endregion construur and dispose

        /// <summary>
        /// loacl path to font file on disk
        /// </summary>
        public String FontFilePath { get { return _fontFilePath; } private set { _fontFilePath = value; } }

        /// <summary>
        /// Set only by the constructor from the face flags.
        /// </summary>
        public Boolean SupportHorzText { get { return _supportHorzText; } private set { _supportHorzText = value; } }

        /// <summary>
        /// Set only by the constructor; true when FreeType's fixed-width flag (4) is present.
        /// </summary>
        public Boolean Monospace { get { return _monospace; } private set { _monospace = value; } }

        /// <summary>
        /// Possible text flow directions for `TextOrientation`.
        /// </summary>
        public enum LayoutDirection {
            Horizontal,
            Vertical
        }

        /// <summary>
        /// Current set direction of the font.
        /// </summary>
        LayoutDirection _textOrientation;

        /// <summary>
        /// Plain settable value that defaults to `Horizontal`, the first enum member.
        /// </summary>
        public LayoutDirection TextOrientation { get { return _textOrientation; } set { _textOrientation = value; } }

        /// <summary>
        /// The family and style names come from the face record; `FtFontProvider` joins them as
        /// "family-style" when it looks fonts up.
        /// </summary>
        public string FamilyName { get { return _ftFaceN == null ? String.Empty : _ftFaceN.Value.family_name; } }

        public string StyleName { get { return _ftFaceN == null ? String.Empty : _ftFaceN.Value.style_name; } }

        /// <summary>
        /// Ascender, descender and line height are in font units, not pixels, and are truncated to
        /// Int16.
        /// </summary>
        public Int16 Ascender { get { return (Int16)(_ftFaceN == null ? 0 : _ftFaceN.Value.ascender); } }

        public Int16 Descender { get { return (Int16)(_ftFaceN == null ? 0 : _ftFaceN.Value.descender); } }

        public Int16 LineHeight { get { return (Int16)(_ftFaceN == null ? 0 : _ftFaceN.Value.height); } }

        /// <summary>
        /// The descender is negative, so the difference spans the full height. For example,
        /// ascender 1900 and descender -500 give 2400.
        /// </summary>
        public Int16 GlyphHeight { get { return _ftFaceN == null ? (Int16)0 : (Int16)((Int16)_ftFaceN.Value.ascender - (Int16)_ftFaceN.Value.descender); } }

        /// <summary>
        /// Inverse of `CharacterSizeToLineSize` without rounding; for example, 24 becomes 20.
        /// </summary>
        public static Single LineSizeToCharacterSize(Single lineSize) {
            return lineSize / CHARACTER_SIZE_TO_LINE_SIZE;
        }

        /// <summary>
        /// Multiplies by 1.2 and rounds to 1/64 steps (26.6 fixed point). For example, 11 gives
        /// 13.2 * 64 = 844.8, plus 0.49 truncates to 845, and 845 / 64 = 13.203125.
        /// </summary>
        public static Single CharacterSizeToLineSize(Single lineSize) {
            return (Int32)(lineSize * CHARACTER_SIZE_TO_LINE_SIZE * 64f + 0.49f) / 64f;
        }

        /// <summary>
        /// At 72 DPI one pixel equals one point, so the value passes through unchanged.
        /// </summary>
        public static Single PixelToPoint72DPI(Single sizeInPt) {
            return sizeInPt;
        }

        /// <summary>
        /// At 96 DPI one pixel is 0.75 pt, so 16 px gives 12 pt.
        /// </summary>
        public static Single PixelToPoint96DPI(Single sizeInPt) {
            return sizeInPt * 0.75f;
        }

        public static Single PointToPixel72DPI(Single sizeInPt) {
            return sizeInPt;
        }

        /// <summary>
        /// Inverse of the 96 DPI conversion; 12 pt gives 16 px.
        /// </summary>
        public static Single PointToPixel96DPI(Single sizeInPt) {
            return sizeInPt / 0.75f;
        }

        #region CompileCharacter
        /// <summary>
        /// Builds the page for this size, boldness and outline if it is missing. It then renders
        /// codes 0 to 255 into a fresh bitmap and uploads it as the page texture. If the page
        /// already exists, all 256 glyphs are rendered and uploaded again.
        /// </summary>
        private void LoadInitialCharacterRange(uint characterSizeInPPEm, bool bold, uint outlineThickness) {
            // Shifting left by 6 turns whole pixels into 26.6 units, so 16 becomes 1024. The same
            // value is used for width and height at 96 DPI.
            FT.Set_Char_Size(_facePtr, characterSizeInPPEm << 6, characterSizeInPPEm << 6, 96u, 96u);

            // Nothing is built or uploaded unless the pixel size could be applied to the face.
            if (SetCurrentSize(characterSizeInPPEm)) {
                UInt64 pageIndex = ToPageIndex(characterSizeInPPEm, bold, outlineThickness);
                if (!_pages.ContainsKey(pageIndex)) {
                    // Scales the bounding box by the size relative to the maximum advance,
                    // rounding the top up and the bottom down. For example, yMax 1800, yMin -600,
                    // max height 2400 and size 16 give 12 and -4, so the height is 16.
                    short vertAscenderInPPEm = (short)((float)_ftFaceN.Value.bbox.yMax / (float)_ftFaceN.Value.max_advance_height * (float)characterSizeInPPEm + 0.49f);
                    short vertDescenderInPPEm = (short)((float)_ftFaceN.Value.bbox.yMin / (float)_ftFaceN.Value.max_advance_height * (float)characterSizeInPPEm - 0.49f);
                    short vertHeightInPPEm = (short)(vertAscenderInPPEm - vertDescenderInPPEm);

                    // Same scaling horizontally against the maximum advance width; it produces the
                    // column width used to size the texture.
                    short horzMaxColumnInPPEm = (short)((float)_ftFaceN.Value.bbox.xMax / (float)_ftFaceN.Value.max_advance_width * (float)characterSizeInPPEm + 0.49f);
                    short horzMinColumnInPPEm = (short)((float)_ftFaceN.Value.bbox.xMin / (float)_ftFaceN.Value.max_advance_width * (float)characterSizeInPPEm - 0.49f);
                    short horzWidthInPPEm = (short)(horzMaxColumnInPPEm - horzMinColumnInPPEm);

                    // Reads the current native size record to get the `y_scale` that the face size
                    // has just set.
                    FT_SizeRec sizeRec = (FT_SizeRec)Marshal.PtrToStructure(_ftFaceN.Value.size, typeof(FT_SizeRec));
                    // The default underline position is a tenth of the em below the baseline in
                    // 26.6 units; size 16 gives 1024 / -10, which truncates to -102.
                    short underlinePosition = (short)((characterSizeInPPEm << 6) / -10.0f);
                    // A scalable font with a nonzero underline position overrides the default.
                    // `FT_MulFix` scales the font units by the 16.16 `y_scale`.
                    if (FT.FT_IS_SCALABLE(_ftFaceN.Value))
                        if (_ftFaceN.Value.underline_position != 0)
                            underlinePosition = (short)FT.FT_MulFix(_ftFaceN.Value.underline_position, sizeRec.metrics.y_scale);
                    // The default thickness is the em divided by 14 in 26.6 units; size 16 gives
                    // 1024 / 14, which truncates to 73.
                    short underlineThickness = (short)((characterSizeInPPEm << 6) / 14.0f);
                    if (FT.FT_IS_SCALABLE(_ftFaceN.Value))
                        if (_ftFaceN.Value.underline_tickness != 0)
                            underlineThickness = (short)FT.FT_MulFix(_ftFaceN.Value.underline_tickness, sizeRec.metrics.y_scale);

                    FtFontPage page = new FtFontPage(
                        characterSizeInPPEm,
                        vertAscenderInPPEm,
                        vertDescenderInPPEm,
                        vertHeightInPPEm,
                        horzMaxColumnInPPEm,
                        horzMinColumnInPPEm,
                        horzWidthInPPEm,
                        underlinePosition,
                        underlineThickness,
                        TEXTURE_TILE_PADDING,
                        INITIAL_CHARACTER_RANGE);

                    // Room for about 32 padded columns across 8 rows. The multiply happens before
                    // the divide: a width of 16 gives (4 + 4 + 16) * 263 / 8 = 789, and the height
                    // gives 24 * 8 = 192.
                    Int32 totalWidth = (TEXTURE_TILE_PADDING + TEXTURE_TILE_PADDING + horzWidthInPPEm) * (INITIAL_CHARACTER_RANGE + 7) / 8;
                    Int32 totalHeight = (TEXTURE_TILE_PADDING + TEXTURE_TILE_PADDING + vertHeightInPPEm) * 8;
                    page.Texture = new Texture(totalWidth, totalHeight);
                    // BGRA source order matches the in-memory byte order of GDI+ `Format32bppArgb`
                    // on little-endian machines.
                    page.Texture.SetPixelFormat(
                        OpenTK.Graphics.OpenGL.PixelInternalFormat.Rgba,
                        OpenTK.Graphics.OpenGL.PixelFormat.Bgra,
                        OpenTK.Graphics.OpenGL.PixelType.UnsignedByte);

                    _pages.Add(pageIndex, page);
                }

                // The page is either the one just created or an earlier one with the same key.
                FtFontPage rootPage = _pages[pageIndex];

                // Sized to the physical texture so that `Scan0` can be uploaded directly as the
                // whole texture.
                Bitmap bmp = new Bitmap(rootPage.Texture.PhysicalWidth, rootPage.Texture.PhysicalHeight, PixelFormat.Format32bppArgb);
                // Glyph rectangles always start at least `TEXTURE_TILE_PADDING` pixels from the
                // edges, so this opaque white pixel is never overwritten by a glyph.
                bmp.SetPixel(0, 0, Color.FromArgb(255, 255, 255, 255));

                BitmapData bitmapData = null;
                // The lock must stay held through the glyph writes and the upload, because both
                // use `Scan0`.
                bitmapData = bmp.LockBits(new Rectangle(0, 0, bmp.Width, bmp.Height), ImageLockMode.ReadWrite, bmp.PixelFormat);

                // Each glyph is written straight into the shared bitmap at the rectangle reserved
                // for it.
                for (ushort charCode = 0; charCode < INITIAL_CHARACTER_RANGE; charCode++) {
                    CompileCharacterPreTextureCreation(rootPage, charCode, characterSizeInPPEm, bold, outlineThickness, bitmapData);
                }

                // These OpenGL calls act on the context that is current on the calling thread;
                // `Texture2D` is enabled only around the upload.
                OpenTK.Graphics.OpenGL.GL.Enable(OpenTK.Graphics.OpenGL.EnableCap.Texture2D);
                OpenTK.Graphics.OpenGL.GL.ActiveTexture(OpenTK.Graphics.OpenGL.TextureUnit.Texture0);
                OpenTK.Graphics.OpenGL.GL.Hint(OpenTK.Graphics.OpenGL.HintTarget.PerspectiveCorrectionHint, OpenTK.Graphics.OpenGL.HintMode.Nicest);
                // Uploads from the locked bitmap's memory, which is why the unlock comes after
                // this call.
                rootPage.Texture.CreateAndBindPhysicalTexture(bitmapData.Scan0);
                OpenTK.Graphics.OpenGL.GL.Disable(OpenTK.Graphics.OpenGL.EnableCap.Texture2D);

                if (bmp != null) {
                    bmp.UnlockBits(bitmapData);
                    bmp.Dispose();
                }
            }
        }

        /// <summary>
        /// Renders one glyph into a bitmap of one tile, column width by line height, with the glyph
        /// at its origin. It then copies that tile into the page texture at the reserved position.
        /// In this mode `FindGlyphRect` may enlarge the texture.
        /// </summary>
        private FtGlyphGeometry CompileCharacterPostTextureCreation(FtFontPage page, ushort charCode, float characterSizeInPPEm, bool bold, uint outlineThickness) {
            Bitmap bmp = new Bitmap((int)page.ColumnWidthInPPEm, (int)page.LineHeightInPPEm, PixelFormat.Format32bppArgb);
            BitmapData bitmapData = bmp.LockBits(new Rectangle(0, 0, bmp.Width, bmp.Height), ImageLockMode.ReadWrite, bmp.PixelFormat);

            FtGlyphGeometry ftGlyphGeometry = CompileCharacterInternal(page, charCode, characterSizeInPPEm, bold, outlineThickness, bitmapData, true);

            if (ftGlyphGeometry != null) {
                // The whole tile is copied, including the transparent area around the glyph.
                page.Texture.UpdateRegion(bitmapData.Scan0, bitmapData.Width, bitmapData.Height, ftGlyphGeometry.TextureExcerpt.X, ftGlyphGeometry.TextureExcerpt.Y);
                page.Glyphs[charCode] = ftGlyphGeometry;
            }

            if (bmp != null) {
                bmp.UnlockBits(bitmapData);
                bmp.Dispose();
            }

            return ftGlyphGeometry;
        }

        /// <summary>
        /// Used while the page bitmap is being filled. The glyph goes into the shared bitmap at its
        /// own rectangle, and the texture may not grow because the bitmap is already sized.
        /// </summary>
        private FtGlyphGeometry CompileCharacterPreTextureCreation(FtFontPage page, ushort charCode, float characterSizeInPPEm, bool bold, uint outlineThickness, BitmapData bitmapData) {
            return CompileCharacterInternal(page, charCode, characterSizeInPPEm, bold, outlineThickness, bitmapData, false);
        }

        /// <summary>
        /// Renders a glyph, reserves its place on the page and copies it into the target bitmap.
        /// </summary>
        /// <param name="page"></param>
        /// <param name="charCode"></param>
        /// <param name="characterSizeInPPEm"></param>
        /// <param name="bitmapData"></param>
        /// <param name="individualTargetBitmap"></param>
        /// <returns></returns>
        private FtGlyphGeometry CompileCharacterInternal(FtFontPage page, ushort charCode, float characterSizeInPPEm, bool bold, uint outlineThickness, BitmapData bitmapData, Boolean individualTargetBitmap) {
            // Shared by both compile paths; `individualTargetBitmap` selects between writing at
            // the bitmap origin and writing at the glyph's place in the page.
            FtGlyphMetrics ftGlyphMetrics = null;
            Rectangle boudingRectPt = new Rectangle(0, 0, 0, 0);
            byte[] impactBitmapSequenzByteData = null;

            // The coverage bytes are read as row * width + column, one byte per pixel, using the
            // width of `boudingRectPt`.
            LoadGlyph(charCode, characterSizeInPPEm, bold, outlineThickness, out ftGlyphMetrics, out boudingRectPt, out impactBitmapSequenzByteData);

            // Empty glyphs such as a space keep this zero-sized rectangle at the padding offset.
            Rectangle glyphRect = new Rectangle(FtFontFace.TEXTURE_TILE_PADDING, FtFontFace.TEXTURE_TILE_PADDING, 0, 0);

            if (boudingRectPt.Width > 0 && boudingRectPt.Height > 0) {
                // In page-fill mode the minimum free width is the size rounded to a whole pixel
                // (15.6 becomes 16); otherwise it is the page's glyph width.
                glyphRect = FindGlyphRect(page, !individualTargetBitmap, !individualTargetBitmap ? (int)(characterSizeInPPEm + 0.49f) : page.GlyphWidthInPPEm, boudingRectPt.Width, boudingRectPt.Height, FtFontFace.TEXTURE_TILE_PADDING);
            }

            FtGlyphGeometry ftGlyphGeometry = new FtGlyphGeometry(glyphRect, ftGlyphMetrics);
            // The geometry is registered even for empty glyphs, so every compiled code has an
            // entry.
            page.Glyphs[charCode] = ftGlyphGeometry;

            if (boudingRectPt.Width <= 0 || boudingRectPt.Height <= 0)
                return ftGlyphGeometry;

            // Shifts the glyph down by the page ascender minus the rectangle's Y, so 12 - 9 moves
            // it 3 rows; negative results clamp to 0.
            int bitmapOffsetY = System.Math.Max(0, page.VertAscenderInPPEm - boudingRectPt.Y); // This is your target y-coordinate in your texture
            if (bitmapData != null) {

                if (impactBitmapSequenzByteData != null) {
                    // Rows and columns past the target bitmap are cut: an outlined, emboldened or
                    // very wide glyph can be larger than the tile of an individual bitmap.
                    for (int byteRow = 0; byteRow < ftGlyphGeometry.TextureExcerpt.Height && (individualTargetBitmap ? 0 : ftGlyphGeometry.TextureExcerpt.Y) + byteRow + bitmapOffsetY < bitmapData.Height; ++byteRow) {
                        // Index of the first coverage byte of this source row.
                        int byteCol = byteRow * boudingRectPt.Width;
                        // Byte offset of the target row. It is the tile origin in individual mode,
                        // otherwise the glyph's place in the page; X is shifted by 2 because each
                        // pixel is 4 bytes. For example, Y = 4, row 0, offset 3 and X = 28 give 7
                        // * Stride + 112.
                        int bitmapPtr = individualTargetBitmap ? (byteRow + bitmapOffsetY) * bitmapData.Stride : (ftGlyphGeometry.TextureExcerpt.Y + byteRow + bitmapOffsetY) * bitmapData.Stride + (ftGlyphGeometry.TextureExcerpt.X << 2);
                        for (int powOf2Row = 0; powOf2Row < ftGlyphGeometry.TextureExcerpt.Width && (individualTargetBitmap ? 0 : ftGlyphGeometry.TextureExcerpt.X) + powOf2Row < bitmapData.Width; ++powOf2Row) {
                            byte alpha = 0x0;

                            // Columns past the source width are written as fully transparent.
                            if (powOf2Row < boudingRectPt.Width) {
                                if (byteRow >= 0 && byteRow < boudingRectPt.Height)
                                    alpha = impactBitmapSequenzByteData[byteCol + powOf2Row];
                            }

                            // The same coverage goes into B, G, R and A, so coverage 200 writes
                            // 200 into each channel.
                            unsafe {
                                var sourcePtr = (byte*)bitmapData.Scan0 + bitmapPtr + (powOf2Row << 2);
                                *sourcePtr = alpha;
                                sourcePtr[1] = alpha;
                                sourcePtr[2] = alpha;
                                sourcePtr[3] = alpha;
                            }
                        }
                    }
                }
            }

            return ftGlyphGeometry;
        }

        #endregion CompileCharacter

        /// <summary>
        /// Returns a zero vector when either code is 0, when the face has no kerning, or when the
        /// size cannot be set.
        /// </summary>
        private FT_Vector GetKerning(uint charCode1, uint charCode2, float characterSizeInPPEm) {
            if (charCode1 == 0 || charCode2 == 0) {
                return new FT_Vector();
            }

            // The size is rounded to a whole pixel before it is applied, so 15.6 uses 16.
            if (_ftFaceN != null && FT.FT_HAS_KERNING(_ftFaceN.Value) && SetCurrentSize((uint)(characterSizeInPPEm + 0.49f))) {
                var glyphIndex1 = FT.Get_Char_Index((IntPtr)_facePtr, (UInt32)charCode1);
                var glyphIndex2 = FT.Get_Char_Index((IntPtr)_facePtr, (UInt32)charCode2);
                FT_Vector kerning;
                // Mode 0 is FreeType's default kerning mode, which gives a grid-fitted result in
                // 26.6 units.
                FT.Get_Kerning((IntPtr)_facePtr, glyphIndex1, glyphIndex2, 0u, out kerning);
                if (!FT.FT_IS_SCALABLE(_ftFaceN.Value)) {
                    kerning.x = (FT_Pos)(((long)kerning.x) * 0);
                    kerning.y = (FT_Pos)(((long)kerning.y) * 0);
                }

                return kerning;
            }

            return new FT_Vector();
        }

        /// <summary>
        /// Sets the current size (by processing the appropriate calls to the underlying FreeType library).
        /// </summary>
        /// <returns>true. If the current size has been set for the font face. Otherwise, false.</returns>
        private bool SetCurrentSize(FT_UInt characterSizeInPPEm) {
            // Returns false before the constructor has loaded the face.
            if (_facePtr == IntPtr.Zero || _ftFaceN == null) {
                return false;
            }

            // Reads the size that is active now from the native record, so size changes made by
            // other calls are seen here.
            var size = (FT_SizeRec)Marshal.PtrToStructure(_ftFaceN.Value.size, typeof(FT_SizeRec));
            var _characterSizeInPluginUnits = (FT_UInt)size.metrics.x_ppem;

            // Calls FreeType only when the pixel size differs. A width of 0 asks FreeType to match
            // the width to the height.
            if (_characterSizeInPluginUnits != characterSizeInPPEm) {
                var error = FT.Set_Pixel_Sizes(_facePtr, 0u, characterSizeInPPEm);
                // For a bitmap font with no matching strike, lists the heights it does offer on
                // the console.
                if (error == FT.Err_Invalid_Pixel_Size) {
                    if (!FT.FT_IS_SCALABLE(_ftFaceN.Value)) {
                        System.Console.WriteLine("Failed to set bitmap font size to " + characterSizeInPPEm + "!");
                        String availableSizes = "";
                        Int32 numfixedsizes = (Int32)_ftFaceN.Value.num_fixed_sizes;
                        if (numfixedsizes != 0) {
                            Int32 offset = Marshal.SizeOf(typeof(FT_Bitmap_Size));
                            FT_Bitmap_Size[] availble_sizes = new FT_Bitmap_Size[numfixedsizes];

                            for (Int32 i = 0; i < numfixedsizes; i++) {
                                // Walks the native array of size records by stepping the pointer
                                // one struct size at a time.
                                availble_sizes[i] = (FT_Bitmap_Size)Marshal.PtrToStructure(new IntPtr(_ftFaceN.Value.available_sizes.ToInt32() + offset * i), typeof(FT_Bitmap_Size));
                                availableSizes += availble_sizes[i].height.ToString() + " ";
                            }
                        }
                        System.Console.WriteLine("Available sizes are: " + availableSizes);
                    }
                }

                // Any error other than success leaves the caller's work undone, because callers
                // check this result.
                return (error == FT.Err_Ok);
            } else {
                return true;
            }
        }

        /// <summary>
        /// Reserves a rectangle for a glyph on the page texture.
        /// </summary>
        /// <param name="page"></param>
        /// <param name="suppressPageTextureReneval"></param>
        /// <param name="minimumRemainingWidth"></param>
        /// <param name="requestedWidth"></param>
        /// <param name="requestedHeight"></param>
        /// <param name="padding"></param>
        /// <returns></returns>
        private Rectangle FindGlyphRect(FtFontPage page, Boolean suppressPageTextureReneval, Int32 minimumRemainingWidth, Int32 requestedWidth, Int32 requestedHeight, Int32 padding) {
            // Each row is a line high plus padding above and below; a line height of 16 gives 24.
            Int32 requestedLineHeight = page.LineHeightInPPEm + padding + padding;

            FtTextureRow row = null;
            // Checks every row without stopping, so the last row with room wins. A row fits when
            // the remaining width covers both the minimum width plus one padding and the request
            // plus two paddings. For example, 789 - 760 = 29 fits a 10-pixel glyph (18) with
            // minimum 16 (20).
            for (Int32 r = 0; r < page.Rows.Count; r++) {
                if (minimumRemainingWidth + padding > page.Texture.PhysicalWidth - page.Rows[r].ConsumedWidth || requestedWidth + padding + padding > page.Texture.PhysicalWidth - page.Rows[r].ConsumedWidth) {
                    continue;
                } else {
                    row = page.Rows[r];
                }
            }

            // Don't try to return 'old for targeedBitmap' clear the last row if full width exceeded to start in new row
            if (row == null && (page.NextRowY + requestedLineHeight) <= page.Texture.PhysicalHeight) {
                page.Rows.Add(new FtTextureRow(page.NextRowY, requestedLineHeight));
                page.NextRowY += requestedLineHeight;

                row = page.Rows[page.Rows.Count - 1];
                row.ConsumedWidth = 0;
            }

            // Search next free space within initial texture size or return error
            if (row == null) {
                // In page-fill mode the texture may not grow, so the glyph gets a zero-sized
                // rectangle and stays blank.
                if (suppressPageTextureReneval) {
                    System.Console.WriteLine("Failed to add a new character to the font: the page texture size is not allowed to enlarge.");
                    return new Rectangle(padding, padding, 0, 0);
                }

                // Only the height doubles. A request wider than the texture therefore keeps
                // doubling until the maximum size is reached and then fails.
                while (page.NextRowY + requestedLineHeight >= page.Texture.PhysicalHeight ||
                       minimumRemainingWidth + padding >= page.Texture.PhysicalWidth ||
                       requestedWidth + padding + padding >= page.Texture.PhysicalWidth) {
                    Int32 sourceW = page.Texture.PhysicalWidth;
                    Int32 sourceH = page.Texture.PhysicalHeight;
                    if (sourceH * 2 <= Texture.GetMaximumSize()) {
                        // The page gets a new texture of twice the height, built by `Copy` from
                        // the old one.
                        Texture newtexture = page.Texture.Copy(sourceW, sourceH * 2, 0, 0);

                        page.Texture = null;

                        page.Texture = newtexture;
                    } else {
                        System.Console.WriteLine("Failed to add a new character to the font: the maximum texture size has been reached.");
                        return new Rectangle(padding, padding, 0, 0);
                    }
                }

                page.Rows.Add(new FtTextureRow(page.NextRowY, requestedLineHeight));
                page.NextRowY += requestedLineHeight;

                row = page.Rows[page.Rows.Count - 1];
                row.ConsumedWidth = 0;
            }

            // Example: when the consumed width is 0, a 10-pixel glyph starts at 4, the consumed
            // width becomes 18, and the next glyph starts at 22.
            Int32 left = row.ConsumedWidth + padding;
            row.ConsumedWidth += requestedWidth + padding + padding;

            // The top sits one padding below the row top.
            return new Rectangle(left, row.Top + padding, requestedWidth, requestedHeight);
        }

        /// <summary>
        /// Builds the key of a page from size, boldness and outline thickness.
        /// </summary>
        /// <param name="characterSizeInPPEm"></param>
        /// <param name="bold"></param>
        /// <param name="outlineThickness"></param>
        private UInt64 ToPageIndex(uint characterSizeInPPEm, bool bold, uint outlineThickness) {

            // Outline thickness goes in bits 32 and up, bold in bit 31 and the size in the low
            // bits. Size 16, bold, outline 2 gives 0x280000010, and keys stay distinct only while
            // the size is below 2^31.
            return ((UInt64)outlineThickness << 32 | (bold ? 2147483648ul : 0ul) | characterSizeInPPEm);
        }

        /// <summary>
        /// Maps `ToPageIndex` keys to pages; there is one entry per size, boldness and outline
        /// combination.
        /// </summary>
        class GlyphPageTable : Dictionary<UInt64, FtFontPage> { }
    }
}
