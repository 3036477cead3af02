using System;
using System.Security;
using System.Runtime.InteropServices;

namespace OpenFW.FtUtil
{
    /// <summary>API class for FreeType</summary>
    public class FT
    {
        #region Constants

        /// <summary>
        /// The library name is resolved only when one of the imports below is first called, so a
        /// missing library shows up at that first call, not at startup.
        /// </summary>
        public const string LIB = "libfreetype.so";

        #endregion

        #region Unmanaged API

        /**************************************************************************
         * 
         *  Library management
         * 
         */

        [DllImport(LIB, EntryPoint = "FT_Init_FreeType", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
        public static extern int Init_FreeType(out IntPtr lib);

        [DllImport(LIB, EntryPoint = "FT_Done_FreeType", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
        public static extern int Done_FreeType(IntPtr lib);

        /**************************************************************************
         * 
         *  Face handling
         * 
         */

        [DllImport(LIB, EntryPoint = "FT_New_Face", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
        public static extern int New_Face(IntPtr lib, string fname, int index, out IntPtr face);

        [DllImport(LIB, EntryPoint = "FT_Done_Face", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
        public static extern int Done_Face(IntPtr face);

        [DllImport(LIB, EntryPoint = "FT_Set_Char_Size", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
        public static extern int Set_Char_Size(IntPtr face, FT_F26Dot6 width, FT_F26Dot6 height, FT_UInt horz_resolution, FT_UInt vert_resolution);

        [DllImport(LIB, EntryPoint = "FT_Set_Pixel_Sizes", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
        public static extern int Set_Pixel_Sizes(IntPtr face, FT_UInt pixelWidth, FT_UInt pixelHeight);

        [DllImport(LIB, EntryPoint = "FT_Get_Char_Index", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
        public static extern uint Get_Char_Index(IntPtr face, FT_ULong charCode);

        [DllImport(LIB, EntryPoint = "FT_Load_Char", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
        public static extern int Load_Char(IntPtr face, FT_ULong charCode, FT_Int32 loadFlags);

        [DllImport(LIB, EntryPoint = "FT_Get_Kerning", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
        public static extern int Get_Kerning(IntPtr face, FT_UInt firstGlyph, FT_UInt secondGlyph, FT_UInt kernMode, out FT_Vector kerning);

        /**************************************************************************
         * 
         * Glyph handling
         * 
         */

        [DllImport(LIB, EntryPoint = "FT_Get_Glyph", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
        public static extern int Get_Glyph(IntPtr glyphRec, out IntPtr glyph);

        [DllImport(LIB, EntryPoint = "FT_Load_Glyph", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
        public static extern int Load_Glyph(IntPtr face, FT_UInt index, FT_LOAD_TYPES flags);

        /// <summary>
        /// The glyph handle is passed by reference, and FreeType replaces it with the bitmap glyph.
        /// When destroy is set, the previous glyph is freed.
        /// </summary>
        [DllImport(LIB, EntryPoint = "FT_Glyph_To_Bitmap", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
        public static extern int Glyph_To_Bitmap(
            ref IntPtr glyph,
            FT_RENDER_MODES renderMode,
            ref FT_Vector origin,
            FT_Bool destroy);

        [DllImport(LIB, EntryPoint = "FT_Bitmap_Embolden", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
        public static extern int Bitmap_Embolden(IntPtr library, ref FT_Bitmap bitmap, FT_Pos xStrength, FT_Pos yStrength);

        /// <summary>
        /// This binding returns nothing, unlike the others, so there is no error code to check.
        /// </summary>
        [DllImport(LIB, EntryPoint = "FT_Done_Glyph", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
        public static extern void Done_Glyph(IntPtr glyph);

        /**************************************************************************
         * 
         * Outline handling
         */

        [DllImport(LIB, EntryPoint = "FT_Outline_Embolden", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
        public static extern int Outline_Embolden(IntPtr outline, IntPtr strength);

        /**************************************************************************
         * 
         *  Stroker
         * 
         */

        [DllImport(LIB, EntryPoint = "FT_Stroker_New", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
        public static extern int Stroker_New(IntPtr library, out IntPtr stroker);

        [DllImport(LIB, EntryPoint = "FT_Stroker_Done", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
        public static extern int Stroker_Done(IntPtr stroker);

        [DllImport(LIB, EntryPoint = "FT_Stroker_Set", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
        public static extern int Stroker_Set(IntPtr stroker,
                                    FT_Fixed radius,
                                    FT_Stroker_LineCap line_cap,
                                    FT_Stroker_LineJoin line_join,
                                    FT_Fixed miter_limit);

        [DllImport(LIB, EntryPoint = "FT_Glyph_Stroke", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
        public static extern int Glyph_Stroke(IntPtr glyph, IntPtr stroker, FT_Bool destroy);

        #endregion

        #region C macros (defines)

        public static FT_Int FT_GLYPH_FORMAT_NONE = FT_IMAGE_TAG('\0', '\0', '\0', '\0');
        public static FT_Int FT_GLYPH_FORMAT_COMPOSITE = FT_IMAGE_TAG('c', 'o', 'm', 'p');
        public static FT_Int FT_GLYPH_FORMAT_BITMAP = FT_IMAGE_TAG('b', 'i', 't', 's');
        public static FT_Int FT_GLYPH_FORMAT_OUTLINE = FT_IMAGE_TAG('o', 'u', 't', 'l');
        public static FT_Int FT_GLYPH_FORMAT_PLOTTER = FT_IMAGE_TAG('p', 'l', 'o', 't');

        public static int Err_Invalid_Pixel_Size = 23;
        public static int Err_Ok = 0;

        /// <summary>
        /// Packs four characters into one 32-bit value with b3 in the highest byte and b0 in the
        /// lowest. The byte casts keep only the low 8 bits of each character.
        /// </summary>
        public static FT_Int FT_IMAGE_TAG(
            char b3,
            char b2,
            char b1,
            char b0)
        {
            return (FT_Int)(((byte)b3 << 24) |
                    ((byte)b2 << 16) |
                    ((byte)b1 << 8) |
                    ((byte)b0));
        }

        /// <summary>
        /// The face-flag macros each test one bit of face_flags: 1 is scalable, 2 is fixed sizes, 4
        /// is fixed width, 64 is kerning.
        /// </summary>
        public static bool FT_IS_FIXED_SIZES(FT_Face face)
        {
            return !((face.face_flags & (FT_Long)2L) == 0L);
        }

        public static bool FT_IS_FIXED_WIDTH(FT_Face face)
        {
            return !((face.face_flags & (FT_Long)4L) == 0L);
        }

        public static bool FT_IS_SCALABLE(FT_Face face)
        {
            return !((face.face_flags & (FT_Long)1L) == 0L);
        }

        public static bool FT_HAS_KERNING(FT_Face face)
        {
            return !((face.face_flags & (FT_Long)64L) == 0L);
        }

        /// <summary>
        /// Multiplies two 16.16 fixed-point values. For example, 0x20000 (2.0) times 0x18000 (1.5)
        /// gives 0x30000 (3.0). The product is widened to 64 bits before dividing, and the division
        /// truncates toward zero instead of rounding.
        /// </summary>
        public static FT_Long FT_MulFix(FT_Long a, FT_Long b)
        {
            return (FT_Long)((long)a * (long)b / 0x10000L);
        }

        /// <summary>
        /// Returns the address just past the FT_GlyphRec header, where the outline of an outline
        /// glyph starts. It is only meaningful when the glyph format is an outline.
        /// </summary>
        public static unsafe IntPtr FT_SHIFT_GLYPHRECPTR_TO_OUTLINEPTR64(IntPtr glyphPtr)
        {
            return IntPtr.Add(glyphPtr, sizeof(FT_GlyphRec));
        }

        /// <summary>
        /// Computes the offset of the field that follows underline_thickness in the face record,
        /// where the glyph slot pointer is stored. The caller must still read the pointer at this
        /// address. The fixed sizes assume a 64-bit layout in which FT_Long is 8 bytes.
        /// </summary>
        public static unsafe IntPtr FT_SHIFT_FACEPTR_TO_GLYPHSLOTPTR64(IntPtr facePtr)
        {
            int offset = 0;
            offset += 8; // FT_Long num_faces (offset: 0)
            offset += 8; // FT_Long face_index
            offset += 8; // FT_Long face_flags
            offset += 8; // FT_Long style_flags
            offset += 8; // FT_Long num_glyphs
            offset += IntPtr.Size; // IntPtr family_name
            offset += IntPtr.Size; // IntPtr style_name
            offset += 4; // FT_Int num_fixed_sizes
            // Four bytes of padding align the following pointer to an 8-byte boundary.
            offset += 4; // padding
            offset += IntPtr.Size; // FT_Bitmap_Size* available_sizes
            offset += 4; // FT_Int num_charmaps
            offset += 4; // padding
            offset += IntPtr.Size; // FT_CharMap* charmaps
            offset += sizeof(FT_Generic); // FT_Generic generic
            offset += sizeof(FT_BBox); // FT_BBox bbox
            // The eight 2-byte short fields add up to 16 bytes, so the total offset stays
            // 8-aligned for the pointer that follows.
            offset += 2; // FT_UShort units_per_EM
            offset += 2; // FT_Short ascender
            offset += 2; // FT_Short descender
            offset += 2; // FT_Short height
            offset += 2; // FT_Short max_advance_width
            offset += 2; // FT_Short max_advance_height
            offset += 2; // FT_Short underline_position
            offset += 2; // FT_Short underline_thickness
            return IntPtr.Add(facePtr, offset);
        }
        #endregion
    }

    /// <summary>FT_Vector</summary>
    /// <remarks>
    /// A simple structure used to store a 2D vector. Coordinates are expressed
    /// in terms of 26.6 pixels.
    /// 
    /// NOTE: Each pixel is multiplied by 64, so pixel coordinate 1 becomes x = 64 or y = 64.
    /// </remarks>
    public struct FT_Vector
    {
        public FT_Pos x;
        public FT_Pos y;

        /// <summary>
        /// The arguments are already in 26.6 units, so pass 192 for 3 pixels. The constructor does
        /// not scale them.
        /// </summary>
        public FT_Vector(int vX, int vY)
        {
            x = (FT_Pos)(long)vX;
            y = (FT_Pos)(long)vY;
        }

        public FT_Vector(Int64 vX, Int64 vY)
        {
            x = (FT_Pos)vX;
            y = (FT_Pos)vY;
        }
    }

    /// <summary>Load flags of FreeType</summary>
    public class FT_LOAD
    {
        public FT_LOAD()
        {
        }

        /**************************************************************************
         *
         *  A list of constants used for the _load_flags_ parameter in
         *  @FT_Load_Glyph and @FT_Load_Char.
         *
         *  They can be bit-wise ORed to achieve the desired effect.
         *
         **************************************************************************/
        /*************************************************************************
         *
         * @enum:
         *   FT_LOAD_XXX
         *
         * @description:
         *   A list of bit flags used in the _load_flags_ parameter of
         *   @FT_Load_Glyph and @FT_Load_Char.
         *
         * @values:
         *   FT_LOAD_DEFAULT ::
         *     Corresponding to~0, this value is used as the default glyph load
         *     operation.  In this case, the following happens:
         *
         *     1. FreeType looks for a bitmap for the glyph corresponding to the
         *        face's current size.  If one is found, the function returns.
         *        The bitmap data can be accessed from the glyph slot (see note
         *        below).
         *
         *     2. If no embedded bitmap is searched or found, FreeType looks for a
         *        scalable outline.  If one is found, it is loaded from the font
         *        file, scaled to device pixels, then 'hinted' to the pixel grid
         *        in order to optimize it.  The outline data can be accessed from
         *        the glyph slot (see note below).
         *
         *     Note that by default, the glyph loader doesn't render outlines into
         *     bitmaps.  The following flags are used to modify this default
         *     behaviour to more specific and useful cases.
         *
         *   FT_LOAD_NO_SCALE ::
         *     Don't scale the loaded outline glyph but keep it in font units.
         *
         *     This flag is implied by @FT_LOAD_NO_HINTING.
         *
         *   FT_LOAD_NO_HINTING ::
         *     Disable hinting.  This generally generates 'blurrier' bitmap glyph
         *     when the glyph is rendered in any of the anti-aliased modes.  See
         *     also the note below.
         *
         *     This flag is implied by @FT_LOAD_NO_SCALE.
         *
         *   FT_LOAD_RENDER ::
         *     Call @FT_Render_Glyph after the glyph is loaded.  By default, the
         *     glyph is rendered in @FT_RENDER_MODE_NORMAL mode.  This can be
         *     overridden by @FT_LOAD_TARGET_XXX or @FT_LOAD_MONOCHROME.
         *
         *     This flag is unsupported for glyphs of type @FT_GLYPH_FORMAT_SVG.
         *
         *   FT_LOAD_NO_BITMAP ::
         *     Ignore bitmap strikes when loading.  Bitmap-only fonts are ignored
         *     as well.
         *
         *     This flag is implied by @FT_LOAD_NO_SCALE.
         *
         *   FT_LOAD_VERTICAL_LAYOUT ::
         *     Load the glyph for vertical text layout.  In particular, the
         *     'advance' value in the @FT_GlyphSlotRec structure is set to the
         *     'vertAdvance' value of the 'vmtx' table.
         *
         *     Use @FT_HAS_VERTICAL to check whether the font has vertical
         *     metrics.
         *
         *     Not all bitmap fonts contain vertical metrics.
         *
         *   FT_LOAD_FORCE_AUTOHINT ::
         *     Indicates that the auto-hinter is preferred over the font's native
         *     hinter.  See also the note below.
         *
         *   FT_LOAD_CROP_BITMAP ::
         *     Indicates that the font driver should crop the loaded bitmap glyph
         *     (i.e., remove all space around its black bits).  Not all drivers
         *     implement this.
         *
         *     @since 2.7.1
         *
         *   FT_LOAD_PEDANTIC ::
         *     Indicates that the font driver should perform pedantic verifications
         *     during glyph loading.  Not all drivers implement this.  This is
         *     mostly used to catch invalid bitmap glyphs loaded from an SBIT table.
         *
         *   FT_LOAD_IGNORE_GLOBAL_ADVANCE_WIDTH ::
         *     A bit that has no effect.
         *
         *   FT_LOAD_IGNORE_TRANSFORM ::
         *     Indicates that the transform matrix set by @FT_Set_Transform should
         *     be ignored.
         *
         *   FT_LOAD_LINEAR_DESIGN ::
         *     Indicates that the 'linearHoriAdvance' and 'linearVertAdvance'
         *     fields of @FT_GlyphSlotRec should be kept in font units.  See
         *     @FT_GlyphSlotRec for details.
         *
         *   FT_LOAD_COLOR ::
         *     Indicates that the embedded color bitmap (provided e.g., by Noto
         *     Color Emoji) should be loaded if available.  Note that
         *     @FT_LOAD_RENDER is required to actually retrieve the color bitmap
         *     into the @FT_GlyphSlotRec.
         *
         *   FT_LOAD_NO_\:ANTIALIAS ::
         *     This is synonymous to @FT_LOAD_MONOCHROME.
         *
         *   FT_LOAD_NO_AUTOHINT ::
         *     Indicates that the auto-hinter should never be used and the font's
         *     native hinter should be used even if the glyph is unhinted (this is
         *     the greyscale counterpart of @FT_LOAD_NO_HINTING).  If no
         *     unhinted data is available (native hints only fonts, or no scalable
         *     format at all), unhinted loading will silently fail.
         *
         *   FT_LOAD_COMPUTE_METRICS ::
         *     @FT_Load_Glyph and @FT_Load_Char compute metrics themselves only if a
         *     scaling is applied (i.e., if FT_LOAD_NO_SCALE is _not_ used).
         *     Otherwise one has to compute metrics explicitly with a call to
         *     @FT_Glyph_Metrics_Compute.  Currently, this is the case for
         *     @FT_GLYPH_FORMAT_BITMAP and @FT_GLYPH_FORMAT_SVG.
         *
         *     Using this value, metrics are always computed in case of
         *     @FT_GLYPH_FORMAT_SVG to prevent cache synchronization issues between
         *     font size and glyph slot data values.
         *
         *   FT_LOAD_BITMAP_METRICS_ONLY ::
         *     Request loading of the metrics and bitmap image information of a
         *     (possibly embedded) bitmap glyph without allocating or copying the
         *     bitmap image data itself.  No effect if the target glyph is not a
         *     bitmap image.
         *
         *     This flag unsets @FT_LOAD_RENDER.
         *
         * @note:
         *   By default, hinting is enabled and the font's native hinter (see
         *   @FT_FACE_FLAG_HINTER) is preferred over the auto-hinter.  You can
         *   disable hinting by setting @FT_LOAD_NO_HINTING or change the
         *   precedence by setting @FT_LOAD_FORCE_AUTOHINT.  You can also set
         *   @FT_LOAD_NO_AUTOHINT in case you don't want the auto-hinter to be
         *   used at all.
         *
         *   See the description of @FT_FACE_FLAG_TRICKY for a special exception
         *   (affecting only a handful of Asian fonts).
         *
         *   Besides deciding which hinter to use, you can also decide which
         *   hinting algorithm to use.  See @FT_LOAD_TARGET_XXX for details.
         *
         * @note:
         *   Bitmaps can be loaded with @FT_LOAD_COLOR as well.  This is useful for
         *   glyphs that have both bitmaps and vector formats: with @FT_LOAD_COLOR
         *   the bitmap in the 'CBDT' or 'sbix' table is preferred over the outline
         *   format.  If bitmaps are not wanted, pass @FT_LOAD_NO_BITMAP.
         *
         * @note:
         *   For given glyph or character indices, combining @FT_LOAD_COLOR,
         *   @FT_LOAD_SBITS_ONLY, and @FT_LOAD_RENDER lets you query if the font
         *   contains the image (for @FT_Load_Glyph, check the size of
         *   @FT_GlyphSlotRec.bitmap; for @FT_Load_Char, check whether calling
         *   this function returns `FT_Err_Invalid_Argument`).  Keep in mind that
         *   with `FT_LOAD_SBITS_ONLY` specified, no extra FT_LOAD flags can be
         *   used, not even `FT_LOAD_DEFAULT`.
         *
         *************************************************************************/

        public static FT_Int32 FT_LOAD_DEFAULT = (FT_Int32)0x0000;
        /// <summary>
        /// Single-bit flags that are combined with bitwise OR. At most one FT_LOAD_TARGET value
        /// should be ORed in, because target values share the same 4-bit field.
        /// </summary>
        public static FT_Int32 FT_LOAD_NO_SCALE = (FT_Int32)(1 << 0);
        public static FT_Int32 FT_LOAD_NO_HINTING = (FT_Int32)(1 << 1);
        public static FT_Int32 FT_LOAD_RENDER = (FT_Int32)(1 << 2);
        public static FT_Int32 FT_LOAD_NO_BITMAP = (FT_Int32)(1 << 3);
        public static FT_Int32 FT_LOAD_VERTICAL_LAYOUT = (FT_Int32)(1 << 4);
        public static FT_Int32 FT_LOAD_FORCE_AUTOHINT = (FT_Int32)(1 << 5);
        public static FT_Int32 FT_LOAD_CROP_BITMAP = (FT_Int32)(1 << 6);
        public static FT_Int32 FT_LOAD_PEDANTIC = (FT_Int32)(1 << 7);
        public static FT_Int32 FT_LOAD_IGNORE_GLOBAL_ADVANCE_WIDTH = (FT_Int32)(1 << 9);
        public static FT_Int32 FT_LOAD_NO_RECURSE = (FT_Int32)(1 << 10);
        public static FT_Int32 FT_LOAD_IGNORE_TRANSFORM = (FT_Int32)(1 << 11);
        public static FT_Int32 FT_LOAD_MONOCHROME = (FT_Int32)(1 << 12);
        public static FT_Int32 FT_LOAD_LINEAR_DESIGN = (FT_Int32)(1 << 13);
        public static FT_Int32 FT_LOAD_NO_AUTOHINT = (FT_Int32)(1 << 15);

        /// <summary>
        /// These depend on FT_LOAD_TARGET, a method, so they are safe to initialize here even
        /// though they are static fields.
        /// </summary>
        public static FT_Int32 FT_LOAD_TARGET_NORMAL = FT_LOAD_TARGET((int)FT_RENDER_MODES.FT_RENDER_MODE_NORMAL);
        public static FT_Int32 FT_LOAD_TARGET_LIGHT = FT_LOAD_TARGET((int)FT_RENDER_MODES.FT_RENDER_MODE_LIGHT);
        public static FT_Int32 FT_LOAD_TARGET_MONO = FT_LOAD_TARGET((int)FT_RENDER_MODES.FT_RENDER_MODE_MONO);
        public static FT_Int32 FT_LOAD_TARGET_LCD = FT_LOAD_TARGET((int)FT_RENDER_MODES.FT_RENDER_MODE_LCD);
        public static FT_Int32 FT_LOAD_TARGET_LCD_V = FT_LOAD_TARGET((int)FT_RENDER_MODES.FT_RENDER_MODE_LCD_V);

        public static FT_Int32 FT_LOAD_COLOR = (FT_Int32)(1 << 20);
        public static FT_Int32 FT_LOAD_COMPUTE_METRICS = (FT_Int32)(1 << 21);
        public static FT_Int32 FT_LOAD_BITMAP_METRICS_ONLY = (FT_Int32)(1 << 22);
        /// <summary>
        /// The render mode is masked to 4 bits and placed in bits 16 to 19. For example, mode 2
        /// becomes 0x20000. Bit 20 and above are left free for FT_LOAD_COLOR and the flags after
        /// it.
        /// </summary>
        public static FT_Int32 FT_LOAD_TARGET(int x) { return (FT_Int32)((x & 15) << 16); }
    }
}
