/*
 * Mirrors FreeType's C types so they can cross P/Invoke and be read from native memory with
 * Marshal.PtrToStructure. Scalar typedefs are one-field structs whose conversion operators differ
 * per type: some convert implicitly both ways, some only explicitly, and a few only one way.
 * Record structs keep their fields in the C declaration order, and some nest inside others, such
 * as FT_GlyphRec inside FT_BitmapGlyphRec. The enums give the load-flag bits, render modes and
 * stroker caps and joins as numbers that go to FreeType unchanged.
 */
using System;
using System.Runtime.InteropServices;

namespace OpenFW.FtUtil
{
    // FreeType's scalar typedefs at their LP64 sizes (int 4, long 8, unsigned char 1), each as a
    // one-field blittable struct, so they pass through P/Invoke like the C types.

    /// <summary>FT_Int32 (signed 32 bit)</summary>
    public struct FT_Int32
    {
        /// <summary>
        /// The single field gives the struct exactly the size and layout of the C int32, so it can
        /// stand in for it in signatures and records.
        /// </summary>
        public int Value;

        /// <summary>
        /// Making one needs a cast, but reading it back is implicit, so a value drops straight into
        /// int arithmetic.
        /// </summary>
        public static explicit operator FT_Int32(int v) { return new FT_Int32 { Value = v }; }
        public static implicit operator int(FT_Int32 v) { return v.Value; }
        public override string ToString() { return Value.ToString(); }
    }

    /// <summary>FT_UInt (unsigned int)</summary>
    public struct FT_UInt
    {
        public uint Value;

        /// <summary>
        /// Implicit both ways, so glyph indices convert freely, e.g. FT_UInt u = 5u; uint back =
        /// u;.
        /// </summary>
        public static implicit operator FT_UInt(uint v) { return new FT_UInt { Value = v }; }
        public static implicit operator uint(FT_UInt v) { return v.Value; }
        /// <summary>
        /// Equality compares Value only, and Equals and GetHashCode agree with it; a boxed uint is
        /// not equal, because the `obj is FT_UInt` test fails.
        /// </summary>
        public static bool operator ==(FT_UInt a, FT_UInt b) { return a.Value == b.Value; }
        public static bool operator !=(FT_UInt a, FT_UInt b) { return a.Value != b.Value; }
        public override bool Equals(object obj) { return obj is FT_UInt && ((FT_UInt)obj).Value == Value; }
        public override int GetHashCode() { return Value.GetHashCode(); }
        public override string ToString() { return Value.ToString(); }
    }

    /// <summary>FT_Int (int)</summary>
    public struct FT_Int
    {
        public int Value;

        /// <summary>
        /// Explicit both ways, so a record field of this type is read as (int)slot.format.
        /// </summary>
        public static explicit operator FT_Int(int v) { return new FT_Int { Value = v }; }
        public static explicit operator int(FT_Int v) { return v.Value; }
        public override string ToString() { return Value.ToString(); }
    }

    /// <summary>FT_ULong (unsigned long, 8 bytes on LP64)</summary>
    public struct FT_ULong
    {
        public ulong Value;

        /// <summary>
        /// The only conversion in is from uint, which widens and never loses bits; there is none
        /// from int or ulong.
        /// </summary>
        public static implicit operator FT_ULong(uint v) { return new FT_ULong { Value = v }; }
        public static implicit operator ulong(FT_ULong v) { return v.Value; }
        public override string ToString() { return Value.ToString(); }
    }

    /// <summary>FT_Long (long, 8 bytes on LP64)</summary>
    public struct FT_Long
    {
        public long Value;

        /// <summary>
        /// Implicit both ways, so counts and flags from FT_Face read as plain long values.
        /// </summary>
        public static implicit operator FT_Long(long v) { return new FT_Long { Value = v }; }
        public static implicit operator long(FT_Long v) { return v.Value; }
        public override string ToString() { return Value.ToString(); }
    }

    /// <summary>FT_Pos (long; 26.6 pixels or font units)</summary>
    public struct FT_Pos
    {
        public long Value;

        /// <summary>
        /// Explicit both ways, so 26.6 values don't mix silently with plain integers; reading takes
        /// (long) first, e.g. (int)(long)metrics.horiAdvance of 640 gives 640, which is 10 pixels
        /// after dividing by 64.
        /// </summary>
        public static explicit operator FT_Pos(long v) { return new FT_Pos { Value = v }; }
        public static explicit operator long(FT_Pos v) { return v.Value; }
        public override string ToString() { return Value.ToString(); }
    }

    /// <summary>FT_Fixed (long; 16.16)</summary>
    public struct FT_Fixed
    {
        public long Value;

        /// <summary>
        /// In 16.16, 65536 stands for 1.0 and 32768 for 0.5.
        /// </summary>
        public static implicit operator FT_Fixed(long v) { return new FT_Fixed { Value = v }; }
        public static implicit operator long(FT_Fixed v) { return v.Value; }
        public override string ToString() { return Value.ToString(); }
    }

    /// <summary>FT_F26Dot6 (long; 26.6)</summary>
    public struct FT_F26Dot6
    {
        public long Value;

        /// <summary>
        /// The conversion stores the number as it is and does not shift it: passing 768u means 12.0
        /// in 26.6. There is no conversion back, so reading needs Value.
        /// </summary>
        public static implicit operator FT_F26Dot6(uint v) { return new FT_F26Dot6 { Value = v }; }
        public override string ToString() { return Value.ToString(); }
    }

    /// <summary>FT_Bool (unsigned char)</summary>
    public struct FT_Bool
    {
        public byte Value;

        /// <summary>
        /// true is stored as 1 and false as 0; there is no conversion back to bool.
        /// </summary>
        public static implicit operator FT_Bool(bool v) { return new FT_Bool { Value = (byte)(v ? 1 : 0) }; }
    }

    /// <summary>FT_Library: a handle to a library instance (FT_LibraryRec*).</summary>
    public struct FT_Library
    {
        /// <summary>
        /// The pointer is held unchanged; the wrapper keeps a library handle from being passed
        /// where another IntPtr is expected.
        /// </summary>
        public IntPtr Handle;
    }

    /// <summary>FT_Generic</summary>
    public struct FT_Generic
    {
        /// <summary>
        /// Two pointers, so 16 bytes on a 64-bit process, and this takes the same space wherever it
        /// is nested.
        /// </summary>
        public IntPtr data;
        public IntPtr finalizer;
    }

    /// <summary>FT_BBox</summary>
    public struct FT_BBox
    {
        /// <summary>
        /// This has no StructLayout attribute, but C# structs are sequential by default, so the
        /// field order holds when it is nested in FT_Face.
        /// </summary>
        public FT_Pos xMin;
        public FT_Pos yMin;
        public FT_Pos xMax;
        public FT_Pos yMax;
    }

    /// <summary>FT_Bitmap_Size</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct FT_Bitmap_Size
    {
        /// <summary>
        /// After the two shorts the marshaller pads to 8-byte alignment before size, as a C
        /// compiler does.
        /// </summary>
        public short height;
        public short width;
        public FT_Pos size;
        public FT_Pos x_ppem;
        public FT_Pos y_ppem;
    }

    /// <summary>FT_Bitmap</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct FT_Bitmap
    {
        /// <summary>
        /// The order must match C exactly. pitch is bytes per row and may exceed width, which is
        /// why LoadGlyph copies row by row.
        /// </summary>
        public uint rows;
        public uint width;
        public int pitch;
        public IntPtr buffer;
        public ushort num_grays;
        public byte pixel_mode;
        public byte palette_mode;
        public IntPtr palette;
    }

    /// <summary>FT_FaceRec (248 bytes), the record an FT_Face handle points to.</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct FT_Face
    {
        /// <summary>
        /// The LPStr fields make this struct non-blittable, so PtrToStructure copies both names
        /// into managed strings.
        /// </summary>
        public FT_Long num_faces;
        public FT_Long face_index;
        public FT_Long face_flags;
        public FT_Long style_flags;
        public FT_Long num_glyphs;
        [MarshalAs(UnmanagedType.LPStr)]
        public string family_name;
        [MarshalAs(UnmanagedType.LPStr)]
        public string style_name;
        public FT_Int num_fixed_sizes;
        public IntPtr available_sizes;
        public FT_Int num_charmaps;
        public IntPtr charmaps;
        public FT_Generic generic;
        public FT_BBox bbox;
        /// <summary>
        /// These metrics are in font units, not pixels; they are scaled only in FT_Size_Metrics.
        /// </summary>
        public ushort units_per_EM;
        public short ascender;
        public short descender;
        public short height;
        public short max_advance_width;
        public short max_advance_height;
        public short underline_position;
        public short underline_tickness;
        public IntPtr glyph;
        public IntPtr size;
        public IntPtr charmap;
        public IntPtr driver;
        public IntPtr memory;
        public IntPtr stream;
        public IntPtr sizes_list_head;
        public IntPtr sizes_list_tail;
        public FT_Generic autohint;
        public IntPtr extensions;
        public IntPtr @internal;
    }

    /// <summary>FT_Size_Metrics</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct FT_Size_Metrics
    {
        /// <summary>
        /// Whole pixels per EM; the scales and the metrics after them are fixed-point values.
        /// </summary>
        public ushort x_ppem;
        public ushort y_ppem;
        public FT_Fixed x_scale;
        public FT_Long y_scale;
        public FT_Pos ascender;
        public FT_Pos descender;
        public FT_Pos height;
        public FT_Pos max_advance;
    }

    /// <summary>FT_SizeRec</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct FT_SizeRec
    {
        /// <summary>
        /// This points back to the owning face record.
        /// </summary>
        public IntPtr face;
        public FT_Generic generic;
        public FT_Size_Metrics metrics;
        public IntPtr @internal;
    }

    /// <summary>FT_GlyphRec, the header of every FT_Glyph (40 bytes).</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct FT_GlyphRec
    {
        /// <summary>
        /// This header comes first in FT_BitmapGlyphRec, so one glyph pointer can be read as either
        /// struct.
        /// </summary>
        public IntPtr library;
        public IntPtr clazz;
        public FT_Int format;
        public FT_Vector advance;
    }

    /// <summary>FT_BitmapGlyphRec, what FT_Glyph_To_Bitmap leaves in the glyph handle.</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct FT_BitmapGlyphRec
    {
        public FT_GlyphRec root;
        /// <summary>
        /// The bitmap's offset from the pen origin, with top measured up from the baseline;
        /// LoadGlyph adds the outline thickness to left and subtracts it from top.
        /// </summary>
        public int left;
        public int top;
        public FT_Bitmap bitmap;
    }

    /// <summary>FT_Glyph_Metrics (26.6 pixels once scaled)</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct FT_Glyph_Metrics
    {
        public FT_Pos width;
        public FT_Pos height;
        public FT_Pos horiBearingX;
        public FT_Pos horiBearingY;
        public FT_Pos horiAdvance;
        public FT_Pos vertBearingX;
        public FT_Pos vertBearingY;
        public FT_Pos vertAdvance;
    }

    /// <summary>FT_Outline</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct FT_Outline
    {
        public short n_contours;
        public short n_points;
        public IntPtr points;
        public IntPtr tags;
        public IntPtr contours;
        public int flags;
    }

    /// <summary>FT_GlyphSlotRec (304 bytes), the record face.glyph points to.</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct FT_GlyphSlotRec
    {
        public IntPtr library;
        public IntPtr face;
        public IntPtr next;
        /// <summary>
        /// FT_UInt here matches C unsigned int, 4 bytes, so the following pointer is padded to 8
        /// bytes.
        /// </summary>
        public FT_UInt glyph_index;
        public FT_Generic generic;
        public FT_Glyph_Metrics metrics;
        public FT_Fixed linearHoriAdvance;
        public FT_Fixed linearVertAdvance;
        public FT_Vector advance;
        public FT_Int format;
        /// <summary>
        /// A glyph rendered in the slot shows up here; LoadGlyph reads FT_BitmapGlyphRec.bitmap
        /// instead.
        /// </summary>
        public FT_Bitmap bitmap;
        public int bitmap_left;
        public int bitmap_top;
        public FT_Outline outline;
        public FT_UInt num_subglyphs;
        public IntPtr subglyphs;
        public IntPtr control_data;
        /// <summary>
        /// 8 bytes, matching C long on LP64.
        /// </summary>
        public long control_len;
        public FT_Pos lsb_delta;
        public FT_Pos rsb_delta;
        public IntPtr other;
        public IntPtr @internal;
    }

    /// <summary>Load flags of FT_Load_Glyph, the same bits as class FT_LOAD.</summary>
    [Flags]
    public enum FT_LOAD_TYPES
    {
        /// <summary>
        /// The low bits are single flags that can be ORed; bits 16 and up hold a render mode as a
        /// number, not a flag.
        /// </summary>
        FT_LOAD_DEFAULT = 0x0,
        FT_LOAD_NO_SCALE = 1 << 0,
        FT_LOAD_NO_HINTING = 1 << 1,
        FT_LOAD_RENDER = 1 << 2,
        FT_LOAD_NO_BITMAP = 1 << 3,
        FT_LOAD_VERTICAL_LAYOUT = 1 << 4,
        FT_LOAD_FORCE_AUTOHINT = 1 << 5,
        FT_LOAD_CROP_BITMAP = 1 << 6,
        FT_LOAD_PEDANTIC = 1 << 7,
        FT_LOAD_IGNORE_GLOBAL_ADVANCE_WIDTH = 1 << 9,
        FT_LOAD_NO_RECURSE = 1 << 10,
        FT_LOAD_IGNORE_TRANSFORM = 1 << 11,
        FT_LOAD_MONOCHROME = 1 << 12,
        FT_LOAD_LINEAR_DESIGN = 1 << 13,
        FT_LOAD_NO_AUTOHINT = 1 << 15,
        /// <summary>
        /// Each target is a render mode shifted left 16: LIGHT is 1 &lt;&lt; 16 = 0x10000. NORMAL
        /// is 0, so it equals FT_LOAD_DEFAULT.
        /// </summary>
        FT_LOAD_TARGET_NORMAL = (int)FT_RENDER_MODES.FT_RENDER_MODE_NORMAL << 16,
        FT_LOAD_TARGET_LIGHT = (int)FT_RENDER_MODES.FT_RENDER_MODE_LIGHT << 16,
        FT_LOAD_TARGET_MONO = (int)FT_RENDER_MODES.FT_RENDER_MODE_MONO << 16,
        FT_LOAD_TARGET_LCD = (int)FT_RENDER_MODES.FT_RENDER_MODE_LCD << 16,
        FT_LOAD_TARGET_LCD_V = (int)FT_RENDER_MODES.FT_RENDER_MODE_LCD_V << 16,
        /// <summary>
        /// These flags sit in bits 20 to 22, above the 4-bit target field, so they combine with any
        /// target.
        /// </summary>
        FT_LOAD_COLOR = 1 << 20,
        FT_LOAD_COMPUTE_METRICS = 1 << 21,
        FT_LOAD_BITMAP_METRICS_ONLY = 1 << 22
    }

    /// <summary>FT_Render_Mode</summary>
    public enum FT_RENDER_MODES
    {
        /// <summary>
        /// LoadGlyph passes NORMAL to Glyph_To_Bitmap and gets one coverage byte per pixel.
        /// </summary>
        FT_RENDER_MODE_NORMAL = 0,
        FT_RENDER_MODE_LIGHT = 1,
        FT_RENDER_MODE_MONO = 2,
        FT_RENDER_MODE_LCD = 3,
        FT_RENDER_MODE_LCD_V = 4,
        FT_RENDER_MODE_SDF = 5
    }

    /// <summary>FT_Stroker_LineCap</summary>
    public enum FT_Stroker_LineCap
    {
        /// <summary>
        /// LoadGlyph strokes outlines with ROUND caps.
        /// </summary>
        FT_STROKER_LINECAP_BUTT = 0,
        FT_STROKER_LINECAP_ROUND = 1,
        FT_STROKER_LINECAP_SQUARE = 2
    }

    /// <summary>FT_Stroker_LineJoin</summary>
    public enum FT_Stroker_LineJoin
    {
        /// <summary>
        /// LoadGlyph strokes outlines with ROUND joins.
        /// </summary>
        FT_STROKER_LINEJOIN_ROUND = 0,
        FT_STROKER_LINEJOIN_BEVEL = 1,
        FT_STROKER_LINEJOIN_MITER_VARIABLE = 2,
        /// <summary>
        /// This name shares the value 2 with MITER_VARIABLE, so ToString on that value may return
        /// either name.
        /// </summary>
        FT_STROKER_LINEJOIN_MITER = FT_STROKER_LINEJOIN_MITER_VARIABLE,
        FT_STROKER_LINEJOIN_MITER_FIXED = 3
    }
}
