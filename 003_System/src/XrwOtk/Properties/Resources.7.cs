/*
 * Declares the process-wide storage for stock icon data: one byte array per icon, size and look,
 * plus one texture and a name-keyed table of texture ranges. Every member is private and static,
 * so all code inside Resources shares a single copy, and each starts as null until something
 * assigns it. Field names follow one pattern: icon name, then a size of 16, 24, 32 or 48, then an
 * optional _GTK2 or _WIN look suffix. Icons without a suffix have one image for both looks. Not
 * every icon comes in every size: arrows, radio buttons, toggles and text-formatting icons exist
 * only at 16, and ribbon commands only at 16 and 32.
 */
namespace XrwOtk.Properties {
    public partial class Resources {
        
        /// <summary>
        /// Starts as null like every other field here; it is the only member not tied to image
        /// data, so changing it does not affect the texture or byte-array fields.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        /// <summary>
        /// The one texture behind the whole range table below; a range only has meaning against
        /// this texture, so replacing one without rebuilding the other leaves them out of step.
        /// </summary>
        private static OpenFW.BaseUtil.Texture _stockImagesTexture = null;

        /// <summary>
        /// Keys use the default string comparer, which is ordinal and case-sensitive, so a key must
        /// match its spelling exactly; indexing a missing key throws KeyNotFoundException, adding a
        /// key twice with Add throws ArgumentException, and while the table itself is still null
        /// any lookup throws NullReferenceException instead.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, OpenFW.BaseUtil.TextureRange> _stockImages = null;

        /// <summary>
        /// A full size set with no look suffix: for example _IMAGE_ABORT_24 reads as icon ABORT,
        /// size 24, one image shared by both looks; the initializer only restates the default for a
        /// reference type.
        /// </summary>
        private static byte[] _IMAGE_ABORT_16 = null;

        private static byte[] _IMAGE_ABORT_24 = null;

        private static byte[] _IMAGE_ABORT_32 = null;

        private static byte[] _IMAGE_ABORT_48 = null;

        /// <summary>
        /// Exists only at size 16 and without a look suffix, so a lookup that asks for any other
        /// size or look finds no field of this name.
        /// </summary>
        private static byte[] _IMAGE_APPBUTTON_16 = null;

        /// <summary>
        /// The ARROW icons exist only at 16 but in both looks, unlike the DOWN and UP icons further
        /// on, which have all four sizes; the GTK2 set of four comes first here.
        /// </summary>
        private static byte[] _IMAGE_ARROWDOWN_16_GTK2 = null;

        private static byte[] _IMAGE_ARROWLEFT_16_GTK2 = null;

        private static byte[] _IMAGE_ARROWRIGHT_16_GTK2 = null;

        private static byte[] _IMAGE_ARROWUP_16_GTK2 = null;

        /// <summary>
        /// Windows counterparts of the four arrows above, one per direction, again only at 16.
        /// </summary>
        private static byte[] _IMAGE_ARROWDOWN_16_WIN = null;

        private static byte[] _IMAGE_ARROWLEFT_16_WIN = null;

        private static byte[] _IMAGE_ARROWRIGHT_16_WIN = null;

        private static byte[] _IMAGE_ARROWUP_16_WIN = null;

        /// <summary>
        /// Full size set, one shared look, like the other message-box symbols ERROR, INFO, QUESTION
        /// and WARNING.
        /// </summary>
        private static byte[] _IMAGE_ATTENTION_16 = null;

        private static byte[] _IMAGE_ATTENTION_24 = null;

        private static byte[] _IMAGE_ATTENTION_32 = null;

        private static byte[] _IMAGE_ATTENTION_48 = null;

        /// <summary>
        /// Together with TOP, UP and DOWN this forms a set of four navigation icons, each in four
        /// sizes and two looks, eight fields per icon.
        /// </summary>
        private static byte[] _IMAGE_BOTTOM_16_GTK2 = null;

        private static byte[] _IMAGE_BOTTOM_24_GTK2 = null;

        private static byte[] _IMAGE_BOTTOM_32_GTK2 = null;

        private static byte[] _IMAGE_BOTTOM_48_GTK2 = null;

        /// <summary>
        /// Windows look of the same icon; sizes follow the same order of 16, 24, 32, 48 as the GTK2
        /// block above it.
        /// </summary>
        private static byte[] _IMAGE_BOTTOM_16_WIN = null;

        private static byte[] _IMAGE_BOTTOM_24_WIN = null;

        private static byte[] _IMAGE_BOTTOM_32_WIN = null;

        private static byte[] _IMAGE_BOTTOM_48_WIN = null;

        /// <summary>
        /// Full size set with no look suffix, like the other dialog-answer icons ABORT, IGNORE, NO,
        /// OK, RETRY and YES.
        /// </summary>
        private static byte[] _IMAGE_CANCEL_16 = null;

        private static byte[] _IMAGE_CANCEL_24 = null;

        private static byte[] _IMAGE_CANCEL_32 = null;

        private static byte[] _IMAGE_CANCEL_48 = null;

        /// <summary>
        /// Clipboard icon with eight fields: four sizes in GTK2 followed by the same four in
        /// Windows; CUT and PASTE use the same layout.
        /// </summary>
        private static byte[] _IMAGE_COPY_16_GTK2 = null;

        private static byte[] _IMAGE_COPY_24_GTK2 = null;

        private static byte[] _IMAGE_COPY_32_GTK2 = null;

        private static byte[] _IMAGE_COPY_48_GTK2 = null;

        private static byte[] _IMAGE_COPY_16_WIN = null;

        private static byte[] _IMAGE_COPY_24_WIN = null;

        private static byte[] _IMAGE_COPY_32_WIN = null;

        private static byte[] _IMAGE_COPY_48_WIN = null;

        /// <summary>
        /// Same eight-field layout as COPY, GTK2 first; the field order has no effect at run time,
        /// because every initializer sets null.
        /// </summary>
        private static byte[] _IMAGE_COMPUTER_16_GTK2 = null;

        private static byte[] _IMAGE_COMPUTER_24_GTK2 = null;

        private static byte[] _IMAGE_COMPUTER_32_GTK2 = null;

        private static byte[] _IMAGE_COMPUTER_48_GTK2 = null;

        private static byte[] _IMAGE_COMPUTER_16_WIN = null;

        private static byte[] _IMAGE_COMPUTER_24_WIN = null;

        private static byte[] _IMAGE_COMPUTER_32_WIN = null;

        private static byte[] _IMAGE_COMPUTER_48_WIN = null;

        /// <summary>
        /// Eight-field clipboard icon, GTK2 then Windows.
        /// </summary>
        private static byte[] _IMAGE_CUT_16_GTK2 = null;

        private static byte[] _IMAGE_CUT_24_GTK2 = null;

        private static byte[] _IMAGE_CUT_32_GTK2 = null;

        private static byte[] _IMAGE_CUT_48_GTK2 = null;

        private static byte[] _IMAGE_CUT_16_WIN = null;

        private static byte[] _IMAGE_CUT_24_WIN = null;

        private static byte[] _IMAGE_CUT_32_WIN = null;

        private static byte[] _IMAGE_CUT_48_WIN = null;

        /// <summary>
        /// Not the same icon as ARROWDOWN: this one has all four sizes in both looks.
        /// </summary>
        private static byte[] _IMAGE_DOWN_16_GTK2 = null;

        private static byte[] _IMAGE_DOWN_24_GTK2 = null;

        private static byte[] _IMAGE_DOWN_32_GTK2 = null;

        private static byte[] _IMAGE_DOWN_48_GTK2 = null;

        private static byte[] _IMAGE_DOWN_16_WIN = null;

        private static byte[] _IMAGE_DOWN_24_WIN = null;

        private static byte[] _IMAGE_DOWN_32_WIN = null;

        private static byte[] _IMAGE_DOWN_48_WIN = null;

        /// <summary>
        /// Eight-field file-system icon, laid out like COMPUTER and NETWORK.
        /// </summary>
        private static byte[] _IMAGE_DRIVE_16_GTK2 = null;

        private static byte[] _IMAGE_DRIVE_24_GTK2 = null;

        private static byte[] _IMAGE_DRIVE_32_GTK2 = null;

        private static byte[] _IMAGE_DRIVE_48_GTK2 = null;

        private static byte[] _IMAGE_DRIVE_16_WIN = null;

        private static byte[] _IMAGE_DRIVE_24_WIN = null;

        private static byte[] _IMAGE_DRIVE_32_WIN = null;

        private static byte[] _IMAGE_DRIVE_48_WIN = null;

        /// <summary>
        /// Message-box symbol, four sizes, one shared look.
        /// </summary>
        private static byte[] _IMAGE_ERROR_16 = null;

        private static byte[] _IMAGE_ERROR_24 = null;

        private static byte[] _IMAGE_ERROR_32 = null;

        private static byte[] _IMAGE_ERROR_48 = null;

        /// <summary>
        /// Four sizes with no look suffix, so both looks share the same generic file image.
        /// </summary>
        private static byte[] _IMAGE_FILEGENERIC_16 = null;

        private static byte[] _IMAGE_FILEGENERIC_24 = null;

        private static byte[] _IMAGE_FILEGENERIC_32 = null;

        private static byte[] _IMAGE_FILEGENERIC_48 = null;

        /// <summary>
        /// First of three font-kind icons (bitmap, open, TrueType); none carries a look suffix and
        /// each has all four sizes.
        /// </summary>
        private static byte[] _IMAGE_FONTBITMAPFONT_16 = null;

        private static byte[] _IMAGE_FONTBITMAPFONT_24 = null;

        private static byte[] _IMAGE_FONTBITMAPFONT_32 = null;

        private static byte[] _IMAGE_FONTBITMAPFONT_48 = null;

        /// <summary>
        /// Four sizes, one shared look.
        /// </summary>
        private static byte[] _IMAGE_FONTOPENFONT_16 = null;

        private static byte[] _IMAGE_FONTOPENFONT_24 = null;

        private static byte[] _IMAGE_FONTOPENFONT_32 = null;

        private static byte[] _IMAGE_FONTOPENFONT_48 = null;

        /// <summary>
        /// Four sizes, one shared look.
        /// </summary>
        private static byte[] _IMAGE_FONTTRUETYPE_16 = null;

        private static byte[] _IMAGE_FONTTRUETYPE_24 = null;

        private static byte[] _IMAGE_FONTTRUETYPE_32 = null;

        private static byte[] _IMAGE_FONTTRUETYPE_48 = null;

        /// <summary>
        /// FOLDERCLOSE and FOLDEROPEN pair up as the two states of one folder, each with the
        /// eight-field layout.
        /// </summary>
        private static byte[] _IMAGE_FOLDERCLOSE_16_GTK2 = null;

        private static byte[] _IMAGE_FOLDERCLOSE_24_GTK2 = null;

        private static byte[] _IMAGE_FOLDERCLOSE_32_GTK2 = null;

        private static byte[] _IMAGE_FOLDERCLOSE_48_GTK2 = null;

        private static byte[] _IMAGE_FOLDERCLOSE_16_WIN = null;

        private static byte[] _IMAGE_FOLDERCLOSE_24_WIN = null;

        private static byte[] _IMAGE_FOLDERCLOSE_32_WIN = null;

        private static byte[] _IMAGE_FOLDERCLOSE_48_WIN = null;

        /// <summary>
        /// Open state of the folder pair, same sizes and looks as the closed state.
        /// </summary>
        private static byte[] _IMAGE_FOLDEROPEN_16_GTK2 = null;

        private static byte[] _IMAGE_FOLDEROPEN_24_GTK2 = null;

        private static byte[] _IMAGE_FOLDEROPEN_32_GTK2 = null;

        private static byte[] _IMAGE_FOLDEROPEN_48_GTK2 = null;

        private static byte[] _IMAGE_FOLDEROPEN_16_WIN = null;

        private static byte[] _IMAGE_FOLDEROPEN_24_WIN = null;

        private static byte[] _IMAGE_FOLDEROPEN_32_WIN = null;

        private static byte[] _IMAGE_FOLDEROPEN_48_WIN = null;

        /// <summary>
        /// Dialog-answer icon in four sizes with no look suffix.
        /// </summary>
        private static byte[] _IMAGE_IGNORE_16 = null;

        private static byte[] _IMAGE_IGNORE_24 = null;

        private static byte[] _IMAGE_IGNORE_32 = null;

        private static byte[] _IMAGE_IGNORE_48 = null;

        /// <summary>
        /// Message-box symbol in four sizes with no look suffix.
        /// </summary>
        private static byte[] _IMAGE_INFO_16 = null;

        private static byte[] _IMAGE_INFO_24 = null;

        private static byte[] _IMAGE_INFO_32 = null;

        private static byte[] _IMAGE_INFO_48 = null;

        /// <summary>
        /// Eight-field file-system icon, GTK2 then Windows.
        /// </summary>
        private static byte[] _IMAGE_MYFOLDER_16_GTK2 = null;

        private static byte[] _IMAGE_MYFOLDER_24_GTK2 = null;

        private static byte[] _IMAGE_MYFOLDER_32_GTK2 = null;

        private static byte[] _IMAGE_MYFOLDER_48_GTK2 = null;

        private static byte[] _IMAGE_MYFOLDER_16_WIN = null;

        private static byte[] _IMAGE_MYFOLDER_24_WIN = null;

        private static byte[] _IMAGE_MYFOLDER_32_WIN = null;

        private static byte[] _IMAGE_MYFOLDER_48_WIN = null;

        /// <summary>
        /// Eight-field file-system icon, GTK2 then Windows.
        /// </summary>
        private static byte[] _IMAGE_NETWORK_16_GTK2 = null;

        private static byte[] _IMAGE_NETWORK_24_GTK2 = null;

        private static byte[] _IMAGE_NETWORK_32_GTK2 = null;

        private static byte[] _IMAGE_NETWORK_48_GTK2 = null;

        private static byte[] _IMAGE_NETWORK_16_WIN = null;

        private static byte[] _IMAGE_NETWORK_24_WIN = null;

        private static byte[] _IMAGE_NETWORK_32_WIN = null;

        private static byte[] _IMAGE_NETWORK_48_WIN = null;

        /// <summary>
        /// NO and OK each have four sizes and no look suffix.
        /// </summary>
        private static byte[] _IMAGE_NO_16 = null;

        private static byte[] _IMAGE_NO_24 = null;

        private static byte[] _IMAGE_NO_32 = null;

        private static byte[] _IMAGE_NO_48 = null;

        private static byte[] _IMAGE_OK_16 = null;

        private static byte[] _IMAGE_OK_24 = null;

        private static byte[] _IMAGE_OK_32 = null;

        private static byte[] _IMAGE_OK_48 = null;

        /// <summary>
        /// Last clipboard icon of the three, same eight-field layout as COPY and CUT.
        /// </summary>
        private static byte[] _IMAGE_PASTE_16_GTK2 = null;

        private static byte[] _IMAGE_PASTE_24_GTK2 = null;

        private static byte[] _IMAGE_PASTE_32_GTK2 = null;

        private static byte[] _IMAGE_PASTE_48_GTK2 = null;

        private static byte[] _IMAGE_PASTE_16_WIN = null;

        private static byte[] _IMAGE_PASTE_24_WIN = null;

        private static byte[] _IMAGE_PASTE_32_WIN = null;

        private static byte[] _IMAGE_PASTE_48_WIN = null;

        /// <summary>
        /// Four sizes with no look suffix.
        /// </summary>
        private static byte[] _IMAGE_PIPETTE_16 = null;

        private static byte[] _IMAGE_PIPETTE_24 = null;

        private static byte[] _IMAGE_PIPETTE_32 = null;

        private static byte[] _IMAGE_PIPETTE_48 = null;

        /// <summary>
        /// Distinct from the RIBBON_PRINT icons further on, which exist only at 16 and 32; this one
        /// has all four sizes in both looks.
        /// </summary>
        private static byte[] _IMAGE_PRINT_16_GTK2 = null;

        private static byte[] _IMAGE_PRINT_24_GTK2 = null;

        private static byte[] _IMAGE_PRINT_32_GTK2 = null;

        private static byte[] _IMAGE_PRINT_48_GTK2 = null;

        private static byte[] _IMAGE_PRINT_16_WIN = null;

        private static byte[] _IMAGE_PRINT_24_WIN = null;

        private static byte[] _IMAGE_PRINT_32_WIN = null;

        private static byte[] _IMAGE_PRINT_48_WIN = null;

        /// <summary>
        /// Dialog-answer icon in four sizes with no look suffix.
        /// </summary>
        private static byte[] _IMAGE_RETRY_16 = null;

        private static byte[] _IMAGE_RETRY_24 = null;

        private static byte[] _IMAGE_RETRY_32 = null;

        private static byte[] _IMAGE_RETRY_48 = null;

        /// <summary>
        /// Ribbon command icons come only at 16 and 32, and here the Windows pair comes before the
        /// GTK2 pair, the reverse of most other groups; every command from CLOSE to SAVEAS uses
        /// these four fields.
        /// </summary>
        private static byte[] _IMAGE_RIBBON_CLOSE_16_WIN = null;

        private static byte[] _IMAGE_RIBBON_CLOSE_32_WIN = null;

        private static byte[] _IMAGE_RIBBON_CLOSE_16_GTK2 = null;

        private static byte[] _IMAGE_RIBBON_CLOSE_32_GTK2 = null;

        private static byte[] _IMAGE_RIBBON_EXIT_16_WIN = null;

        private static byte[] _IMAGE_RIBBON_EXIT_32_WIN = null;

        private static byte[] _IMAGE_RIBBON_EXIT_16_GTK2 = null;

        private static byte[] _IMAGE_RIBBON_EXIT_32_GTK2 = null;

        private static byte[] _IMAGE_RIBBON_NEW_16_WIN = null;

        private static byte[] _IMAGE_RIBBON_NEW_32_WIN = null;

        private static byte[] _IMAGE_RIBBON_NEW_16_GTK2 = null;

        private static byte[] _IMAGE_RIBBON_NEW_32_GTK2 = null;

        private static byte[] _IMAGE_RIBBON_OPEN_16_WIN = null;

        private static byte[] _IMAGE_RIBBON_OPEN_32_WIN = null;

        private static byte[] _IMAGE_RIBBON_OPEN_16_GTK2 = null;

        private static byte[] _IMAGE_RIBBON_OPEN_32_GTK2 = null;

        private static byte[] _IMAGE_RIBBON_OPTIONS_16_WIN = null;

        private static byte[] _IMAGE_RIBBON_OPTIONS_32_WIN = null;

        private static byte[] _IMAGE_RIBBON_OPTIONS_16_GTK2 = null;

        private static byte[] _IMAGE_RIBBON_OPTIONS_32_GTK2 = null;

        private static byte[] _IMAGE_RIBBON_PRINT_16_WIN = null;

        private static byte[] _IMAGE_RIBBON_PRINT_32_WIN = null;

        private static byte[] _IMAGE_RIBBON_PRINT_16_GTK2 = null;

        private static byte[] _IMAGE_RIBBON_PRINT_32_GTK2 = null;

        private static byte[] _IMAGE_RIBBON_SAVE_16_WIN = null;

        private static byte[] _IMAGE_RIBBON_SAVE_32_WIN = null;

        private static byte[] _IMAGE_RIBBON_SAVE_16_GTK2 = null;

        private static byte[] _IMAGE_RIBBON_SAVE_32_GTK2 = null;

        private static byte[] _IMAGE_RIBBON_SAVEAS_16_WIN = null;

        private static byte[] _IMAGE_RIBBON_SAVEAS_32_WIN = null;

        private static byte[] _IMAGE_RIBBON_SAVEAS_16_GTK2 = null;

        private static byte[] _IMAGE_RIBBON_SAVEAS_32_GTK2 = null;

        /// <summary>
        /// Message-box symbol in four sizes with no look suffix, placed after the ribbon block
        /// rather than beside the other symbols.
        /// </summary>
        private static byte[] _IMAGE_QUESTION_16 = null;

        private static byte[] _IMAGE_QUESTION_24 = null;

        private static byte[] _IMAGE_QUESTION_32 = null;

        private static byte[] _IMAGE_QUESTION_48 = null;

        /// <summary>
        /// RADIOOFF and RADIOON are the two states of one control, each only at 16 with no look
        /// suffix.
        /// </summary>
        private static byte[] _IMAGE_RADIOOFF_16 = null;

        private static byte[] _IMAGE_RADIOON_16 = null;

        /// <summary>
        /// Each text-alignment icon has just two fields, Windows then GTK2, both at 16; there is no
        /// larger size to fall back on.
        /// </summary>
        private static byte[] _IMAGE_TEXTALIGNBOTTOM_16_WIN = null;

        private static byte[] _IMAGE_TEXTALIGNBOTTOM_16_GTK2 = null;

        private static byte[] _IMAGE_TEXTALIGNCENTER_16_WIN = null;

        private static byte[] _IMAGE_TEXTALIGNCENTER_16_GTK2 = null;

        private static byte[] _IMAGE_TEXTALIGNJUSTIFY_16_WIN = null;

        private static byte[] _IMAGE_TEXTALIGNJUSTIFY_16_GTK2 = null;

        private static byte[] _IMAGE_TEXTALIGNLEFT_16_WIN = null;

        private static byte[] _IMAGE_TEXTALIGNLEFT_16_GTK2 = null;

        private static byte[] _IMAGE_TEXTALIGNMIDDLE_16_WIN = null;

        private static byte[] _IMAGE_TEXTALIGNMIDDLE_16_GTK2 = null;

        private static byte[] _IMAGE_TEXTALIGNRIGHT_16_WIN = null;

        private static byte[] _IMAGE_TEXTALIGNRIGHT_16_GTK2 = null;

        private static byte[] _IMAGE_TEXTALIGNTOP_16_WIN = null;

        private static byte[] _IMAGE_TEXTALIGNTOP_16_GTK2 = null;

        /// <summary>
        /// BOLD, ITALIC and UNDERLINE each have a Windows and a GTK2 field at 16, while SUB and
        /// SUPER in between have a single field with no look suffix.
        /// </summary>
        private static byte[] _IMAGE_TEXTFORMATBOLD_16_WIN = null;

        private static byte[] _IMAGE_TEXTFORMATBOLD_16_GTK2 = null;

        private static byte[] _IMAGE_TEXTFORMATITALIC_16_WIN = null;

        private static byte[] _IMAGE_TEXTFORMATITALIC_16_GTK2 = null;

        /// <summary>
        /// One field per icon at 16, no look suffix.
        /// </summary>
        private static byte[] _IMAGE_TEXTFORMATSUB_16 = null;

        private static byte[] _IMAGE_TEXTFORMATSUPER_16 = null;

        private static byte[] _IMAGE_TEXTFORMATUNDERLINE_16_WIN = null;

        private static byte[] _IMAGE_TEXTFORMATUNDERLINE_16_GTK2 = null;

        /// <summary>
        /// Three states of one toggle (off, on, unset), each only at 16 with no look suffix.
        /// </summary>
        private static byte[] _IMAGE_TOGGLEOFF_16 = null;

        private static byte[] _IMAGE_TOGGLEON_16 = null;

        private static byte[] _IMAGE_TOGGLEUNSET_16 = null;

        /// <summary>
        /// Navigation icon, eight fields, GTK2 first.
        /// </summary>
        private static byte[] _IMAGE_TOP_16_GTK2 = null;

        private static byte[] _IMAGE_TOP_24_GTK2 = null;

        private static byte[] _IMAGE_TOP_32_GTK2 = null;

        private static byte[] _IMAGE_TOP_48_GTK2 = null;

        private static byte[] _IMAGE_TOP_16_WIN = null;

        private static byte[] _IMAGE_TOP_24_WIN = null;

        private static byte[] _IMAGE_TOP_32_WIN = null;

        private static byte[] _IMAGE_TOP_48_WIN = null;

        /// <summary>
        /// Not the same icon as ARROWUP: this one has all four sizes in both looks.
        /// </summary>
        private static byte[] _IMAGE_UP_16_GTK2 = null;

        private static byte[] _IMAGE_UP_24_GTK2 = null;

        private static byte[] _IMAGE_UP_32_GTK2 = null;

        private static byte[] _IMAGE_UP_48_GTK2 = null;

        private static byte[] _IMAGE_UP_16_WIN = null;

        private static byte[] _IMAGE_UP_24_WIN = null;

        private static byte[] _IMAGE_UP_32_WIN = null;

        private static byte[] _IMAGE_UP_48_WIN = null;

        /// <summary>
        /// WARNING and YES each have four sizes and no look suffix.
        /// </summary>
        private static byte[] _IMAGE_WARNING_16 = null;

        private static byte[] _IMAGE_WARNING_24 = null;

        private static byte[] _IMAGE_WARNING_32 = null;

        private static byte[] _IMAGE_WARNING_48 = null;

        private static byte[] _IMAGE_YES_16 = null;

        private static byte[] _IMAGE_YES_24 = null;

        private static byte[] _IMAGE_YES_32 = null;

        private static byte[] _IMAGE_YES_48 = null;

        /// <summary>
        /// ZOOMIN and ZOOMOUT each have the eight-field layout, GTK2 first.
        /// </summary>
        private static byte[] _IMAGE_ZOOMIN_16_GTK2 = null;

        private static byte[] _IMAGE_ZOOMIN_24_GTK2 = null;

        private static byte[] _IMAGE_ZOOMIN_32_GTK2 = null;

        private static byte[] _IMAGE_ZOOMIN_48_GTK2 = null;

        private static byte[] _IMAGE_ZOOMIN_16_WIN = null;

        private static byte[] _IMAGE_ZOOMIN_24_WIN = null;

        private static byte[] _IMAGE_ZOOMIN_32_WIN = null;

        private static byte[] _IMAGE_ZOOMIN_48_WIN = null;

        /// <summary>
        /// Same eight-field layout as ZOOMIN.
        /// </summary>
        private static byte[] _IMAGE_ZOOMOUT_16_GTK2 = null;

        private static byte[] _IMAGE_ZOOMOUT_24_GTK2 = null;

        private static byte[] _IMAGE_ZOOMOUT_32_GTK2 = null;

        private static byte[] _IMAGE_ZOOMOUT_48_GTK2 = null;

        private static byte[] _IMAGE_ZOOMOUT_16_WIN = null;

        private static byte[] _IMAGE_ZOOMOUT_24_WIN = null;

        private static byte[] _IMAGE_ZOOMOUT_32_WIN = null;

        /// <summary>
        /// Last field of the class; like every other byte-array field it stays null until assigned.
        /// </summary>
        private static byte[] _IMAGE_ZOOMOUT_48_WIN = null;
    }
}
