/*
 * Supplies a fixed palette of named WPF colors as static read-only properties, each parsed once
 * from an #AARRGGBB hex literal. The private static fields at the bottom hold the parsed values,
 * and the getters above only hand them out. All parsing happens when the type initializer runs,
 * before the first static member is used, so a getter call does no parsing work. Because
 * System.Windows.Media.Color is a struct, every getter returns a copy, and callers cannot alter
 * the shared palette through it. No call order is needed: the first touch of any property
 * initializes every field together.
 */
using System.Windows.Media;

using X11;

namespace OpenTK.Helper
{
    /// <summary>
    /// Sealed, and holding only static members besides an empty constructor, so the class serves
    /// purely as a holder for color constants. The values are the WPF Color type from
    /// PresentationCore rather than a type from this namespace, so any caller needs a reference to
    /// that WPF assembly to use them.
    /// </summary>
    public sealed class Colors
    {
        /// <summary>
        /// Public and empty. No instance field exists, so an object made here carries no state.
        /// Constructing one neither reads nor changes any color, and the properties are still
        /// reached through the class name.
        /// </summary>
        public Colors()
        {
        }

        /// <summary>
        /// Worked example of the literal format: "#FFF0F8FF" splits into alpha FF, red F0, green F8
        /// and blue FF, giving A=255, R=240, G=248, B=255. The leading pair is alpha, not red,
        /// which matters when copying values from six-digit RGB notation.
        /// </summary>
        public static System.Windows.Media.Color AliceBlue
        {
            // Returns a copy of the struct held in the static field. Setting A, R, G or B on the
            // returned value changes only the caller's copy, and the next read returns the
            // original again.
            get { return _AliceBlue; }
        }

        public static System.Windows.Media.Color AntiqueWhite
        {
            get { return _AntiqueWhite; }
        }

        /// <summary>
        /// Returns the same value as Cyan. Both fields parse "#FF00FFFF" to A=255, R=0, G=255,
        /// B=255, so the two properties compare equal, and code that maps colors back to names
        /// cannot tell which one was used.
        /// </summary>
        public static System.Windows.Media.Color Aqua
        {
            get { return _Aqua; }
        }

        public static System.Windows.Media.Color Aquamarine
        {
            get { return _Aquamarine; }
        }

        public static System.Windows.Media.Color Azure
        {
            get { return _Azure; }
        }

        public static System.Windows.Media.Color Beige
        {
            get { return _Beige; }
        }

        public static System.Windows.Media.Color Bisque
        {
            get { return _Bisque; }
        }

        /// <summary>
        /// "#FF000000" gives A=255 with every color channel at 0, so this is fully opaque.
        /// Transparent, by contrast, has channels at 255 but an alpha of 0.
        /// </summary>
        public static System.Windows.Media.Color Black
        {
            get { return _Black; }
        }

        public static System.Windows.Media.Color BlanchedAlmond
        {
            get { return _BlanchedAlmond; }
        }

        public static System.Windows.Media.Color Blue
        {
            get { return _Blue; }
        }

        public static System.Windows.Media.Color BlueViolet
        {
            get { return _BlueViolet; }
        }

        public static System.Windows.Media.Color Brown
        {
            get { return _Brown; }
        }

        public static System.Windows.Media.Color BurlyWood
        {
            get { return _BurlyWood; }
        }

        public static System.Windows.Media.Color CadetBlue
        {
            get { return _CadetBlue; }
        }

        public static System.Windows.Media.Color Chartreuse
        {
            get { return _Chartreuse; }
        }

        public static System.Windows.Media.Color Chocolate
        {
            get { return _Chocolate; }
        }

        public static System.Windows.Media.Color Coral
        {
            get { return _Coral; }
        }

        /// <summary>
        /// "#FF6495ED" traces to R=0x64=100, G=0x95=149, B=0xED=237 at full alpha, a mostly blue
        /// value with a strong green part.
        /// </summary>
        public static System.Windows.Media.Color CornflowerBlue
        {
            get { return _CornflowerBlue; }
        }

        public static System.Windows.Media.Color Cornsilk
        {
            get { return _Cornsilk; }
        }

        /// <summary>
        /// "#FFDC143C" gives R=220, G=20, B=60, so red dominates while blue stays slightly above
        /// green.
        /// </summary>
        public static System.Windows.Media.Color Crimson
        {
            get { return _Crimson; }
        }

        public static System.Windows.Media.Color Cyan
        {
            get { return _Cyan; }
        }

        public static System.Windows.Media.Color DarkBlue
        {
            get { return _DarkBlue; }
        }

        public static System.Windows.Media.Color DarkCyan
        {
            get { return _DarkCyan; }
        }

        public static System.Windows.Media.Color DarkGoldenrod
        {
            get { return _DarkGoldenrod; }
        }

        /// <summary>
        /// Each channel is 0xA9=169, which is lighter than Gray at 128. Picking the darker of two
        /// grays by the word "Dark" alone gives the wrong order, so compare the channel bytes
        /// instead.
        /// </summary>
        public static System.Windows.Media.Color DarkGray
        {
            get { return _DarkGray; }
        }

        public static System.Windows.Media.Color DarkGreen
        {
            get { return _DarkGreen; }
        }

        public static System.Windows.Media.Color DarkKhaki
        {
            get { return _DarkKhaki; }
        }

        public static System.Windows.Media.Color DarkMagenta
        {
            get { return _DarkMagenta; }
        }

        public static System.Windows.Media.Color DarkOliveGreen
        {
            get { return _DarkOliveGreen; }
        }

        public static System.Windows.Media.Color DarkOrange
        {
            get { return _DarkOrange; }
        }

        public static System.Windows.Media.Color DarkOrchid
        {
            get { return _DarkOrchid; }
        }

        /// <summary>
        /// "#FF8B0000" gives R=139 with no green or blue. That is a higher red byte than Maroon's
        /// 128, so by channel value this is the brighter of the two.
        /// </summary>
        public static System.Windows.Media.Color DarkRed
        {
            get { return _DarkRed; }
        }

        public static System.Windows.Media.Color DarkSalmon
        {
            get { return _DarkSalmon; }
        }

        public static System.Windows.Media.Color DarkSeaGreen
        {
            get { return _DarkSeaGreen; }
        }

        public static System.Windows.Media.Color DarkSlateBlue
        {
            get { return _DarkSlateBlue; }
        }

        public static System.Windows.Media.Color DarkSlateGray
        {
            get { return _DarkSlateGray; }
        }

        public static System.Windows.Media.Color DarkTurquoise
        {
            get { return _DarkTurquoise; }
        }

        public static System.Windows.Media.Color DarkViolet
        {
            get { return _DarkViolet; }
        }

        public static System.Windows.Media.Color DeepPink
        {
            get { return _DeepPink; }
        }

        public static System.Windows.Media.Color DeepSkyBlue
        {
            get { return _DeepSkyBlue; }
        }

        /// <summary>
        /// Each channel is 0x69=105, below both Gray (128) and DarkGray (169). That makes this the
        /// darkest of those three grays despite its name.
        /// </summary>
        public static System.Windows.Media.Color DimGray
        {
            get { return _DimGray; }
        }

        public static System.Windows.Media.Color DodgerBlue
        {
            get { return _DodgerBlue; }
        }

        public static System.Windows.Media.Color Firebrick
        {
            get { return _Firebrick; }
        }

        public static System.Windows.Media.Color FloralWhite
        {
            get { return _FloralWhite; }
        }

        public static System.Windows.Media.Color ForestGreen
        {
            get { return _ForestGreen; }
        }

        /// <summary>
        /// Returns the same value as Magenta. Both literals are "#FFFF00FF", which is R=255, G=0,
        /// B=255, so the two properties are equal under Color comparison.
        /// </summary>
        public static System.Windows.Media.Color Fuchsia
        {
            get { return _Fuchsia; }
        }

        /// <summary>
        /// "#FFDCDCDC" gives 220 on every channel, which places it between LightGray at 211 and
        /// WhiteSmoke at 245.
        /// </summary>
        public static System.Windows.Media.Color Gainsboro
        {
            get { return _Gainsboro; }
        }

        public static System.Windows.Media.Color GhostWhite
        {
            get { return _GhostWhite; }
        }

        /// <summary>
        /// "#FFFFD700" traces to R=255, G=215, B=0: full red, mostly green and no blue.
        /// </summary>
        public static System.Windows.Media.Color Gold
        {
            get { return _Gold; }
        }

        public static System.Windows.Media.Color Goldenrod
        {
            get { return _Goldenrod; }
        }

        /// <summary>
        /// Each channel is 0x80=128, the midpoint of the 0 to 255 byte range. Green, Maroon, Navy,
        /// Olive, Purple and Teal reuse this 128 level in one or two channels.
        /// </summary>
        public static System.Windows.Media.Color Gray
        {
            get { return _Gray; }
        }

        /// <summary>
        /// Green is only G=128 ("#FF008000"). The full-intensity green with G=255 is the Lime
        /// property, so code that wants the brightest pure green must use Lime.
        /// </summary>
        public static System.Windows.Media.Color Green
        {
            get { return _Green; }
        }

        public static System.Windows.Media.Color GreenYellow
        {
            get { return _GreenYellow; }
        }

        public static System.Windows.Media.Color Honeydew
        {
            get { return _Honeydew; }
        }

        public static System.Windows.Media.Color HotPink
        {
            get { return _HotPink; }
        }

        public static System.Windows.Media.Color IndianRed
        {
            get { return _IndianRed; }
        }

        public static System.Windows.Media.Color Indigo
        {
            // "#FF4B0082" gives R=75, G=0, B=130, so blue outweighs red and green is absent.
            get { return _Indigo; }
        }

        public static System.Windows.Media.Color Ivory
        {
            get { return _Ivory; }
        }

       

        /// <summary>
        /// "#FFF0E68C" traces to R=240, G=230, B=140. The low blue byte tilts this pale color
        /// toward yellow.
        /// </summary>
        public static System.Windows.Media.Color Khaki
        {
            get { return _Khaki; }
        }

        public static System.Windows.Media.Color Lavender
        {
            get { return _Lavender; }
        }

        public static System.Windows.Media.Color LavenderBlush
        {
            get { return _LavenderBlush; }
        }

        public static System.Windows.Media.Color LawnGreen
        {
            get { return _LawnGreen; }
        }

        public static System.Windows.Media.Color LemonChiffon
        {
            get { return _LemonChiffon; }
        }

        public static System.Windows.Media.Color LightBlue
        {
            get { return _LightBlue; }
        }

        public static System.Windows.Media.Color LightCoral
        {
            get { return _LightCoral; }
        }

        public static System.Windows.Media.Color LightCyan
        {
            get { return _LightCyan; }
        }

		/// <summary>
		/// Backed by "#FFFAFAD2", which is R=250, G=250, B=210. Red and green are equal and blue is
		/// slightly lower.
		/// </summary>
		public static System.Windows.Media.Color LightGoldenrodYellow
        {
            get { return _LightGoldenrodYellow; }
        }

        /// <summary>
        /// Each channel is 0xD3=211. That gives the ascending order Gray 128, DarkGray 169,
        /// LightGray 211 by byte value.
        /// </summary>
        public static System.Windows.Media.Color LightGray
        {
            get { return _LightGray; }
        }

        public static System.Windows.Media.Color LightGreen
        {
            get { return _LightGreen; }
        }

        public static System.Windows.Media.Color LightPink
        {
            get { return _LightPink; }
        }

        public static System.Windows.Media.Color LightSalmon
        {
            get { return _LightSalmon; }
        }

        public static System.Windows.Media.Color LightSeaGreen
        {
            get { return _LightSeaGreen; }
        }

        public static System.Windows.Media.Color LightSkyBlue
        {
            get { return _LightSkyBlue; }
        }

        /// <summary>
        /// "#FF778899" traces to R=119, G=136, B=153, a step of 17 per channel. That is lighter in
        /// every channel than SlateGray at 112, 128 and 144.
        /// </summary>
        public static System.Windows.Media.Color LightSlateGray
        {
            get { return _LightSlateGray; }
        }

        public static System.Windows.Media.Color LightSteelBlue
        {
            get { return _LightSteelBlue; }
        }

        public static System.Windows.Media.Color LightYellow
        {
            get { return _LightYellow; }
        }

        /// <summary>
        /// "#FF00FF00" gives G=255 with red and blue at 0, the pure green channel at full strength,
        /// unlike Green at G=128.
        /// </summary>
        public static System.Windows.Media.Color Lime
        {
            get { return _Lime; }
        }

        public static System.Windows.Media.Color LimeGreen
        {
            get { return _LimeGreen; }
        }

        public static System.Windows.Media.Color Linen
        {
            get { return _Linen; }
        }

        /// <summary>
        /// Equal to Fuchsia, since both fields parse the same "#FFFF00FF" literal, giving full red
        /// and blue with no green.
        /// </summary>
        public static System.Windows.Media.Color Magenta
        {
            get { return _Magenta; }
        }

        /// <summary>
        /// "#FF800000" is R=128, G=0, B=0, half-intensity red. Its red byte is lower than DarkRed's
        /// 139.
        /// </summary>
        public static System.Windows.Media.Color Maroon
        {
            get { return _Maroon; }
        }

        public static System.Windows.Media.Color MediumAquamarine
        {
            get { return _MediumAquamarine; }
        }

        public static System.Windows.Media.Color MediumBlue
        {
            get { return _MediumBlue; }
        }

        public static System.Windows.Media.Color MediumOrchid
        {
            get { return _MediumOrchid; }
        }

        public static System.Windows.Media.Color MediumPurple
        {
            get { return _MediumPurple; }
        }

        public static System.Windows.Media.Color MediumSeaGreen
        {
            get { return _MediumSeaGreen; }
        }

        public static System.Windows.Media.Color MediumSlateBlue
        {
            get { return _MediumSlateBlue; }
        }

        public static System.Windows.Media.Color MediumSpringGreen
        {
            get { return _MediumSpringGreen; }
        }

        public static System.Windows.Media.Color MediumTurquoise
        {
            get { return _MediumTurquoise; }
        }

        public static System.Windows.Media.Color MediumVioletRed
        {
            get { return _MediumVioletRed; }
        }

		public static System.Windows.Media.Color MidnightBlue
        {
            get { return _MidnightBlue; }
        }

        public static System.Windows.Media.Color MintCream
        {
            get { return _MintCream; }
        }

        public static System.Windows.Media.Color MistyRose
        {
            get { return _MistyRose; }
        }

        public static System.Windows.Media.Color Moccasin
        {
            get { return _Moccasin; }
        }

        public static System.Windows.Media.Color NavajoWhite
        {
            get { return _NavajoWhite; }
        }

		/// <summary>
		/// "#FF000080" gives B=128 only, half-intensity blue. MidnightBlue adds 25 to red and green
		/// and uses blue 112.
		/// </summary>
		public static System.Windows.Media.Color Navy
        {
            get { return _Navy; }
        }

        public static System.Windows.Media.Color OldLace
        {
            get { return _OldLace; }
        }

        /// <summary>
        /// "#FF808000" traces to R=128, G=128, B=0, half-intensity yellow.
        /// </summary>
        public static System.Windows.Media.Color Olive
        {
            get { return _Olive; }
        }

        public static System.Windows.Media.Color OliveDrab
        {
            get { return _OliveDrab; }
        }

        /// <summary>
        /// "#FFFFA500" gives R=255, G=165, B=0. The green byte lies between Gold's 215 and
        /// DarkOrange's 140.
        /// </summary>
        public static System.Windows.Media.Color Orange
        {
            get { return _Orange; }
        }

        public static System.Windows.Media.Color OrangeRed
        {
            get { return _OrangeRed; }
        }

        public static System.Windows.Media.Color Orchid
        {
            get { return _Orchid; }
        }

        public static System.Windows.Media.Color PaleGoldenrod
        {
            get { return _PaleGoldenrod; }
        }

        public static System.Windows.Media.Color PaleGreen
        {
            get { return _PaleGreen; }
        }

        public static System.Windows.Media.Color PaleTurquoise
        {
            get { return _PaleTurquoise; }
        }

        public static System.Windows.Media.Color PaleVioletRed
        {
            get { return _PaleVioletRed; }
        }

        public static System.Windows.Media.Color PapayaWhip
        {
            get { return _PapayaWhip; }
        }

        public static System.Windows.Media.Color PeachPuff
        {
            get { return _PeachPuff; }
        }

        public static System.Windows.Media.Color Peru
        {
            get { return _Peru; }
        }

        public static System.Windows.Media.Color Pink
        {
            get { return _Pink; }
        }

        public static System.Windows.Media.Color Plum
        {
            get { return _Plum; }
        }

        public static System.Windows.Media.Color PowderBlue
        {
            get { return _PowderBlue; }
        }

        /// <summary>
        /// "#FF800080" gives R=128, B=128 and no green, the half-intensity counterpart of Magenta.
        /// </summary>
        public static System.Windows.Media.Color Purple
        {
            get { return _Purple; }
        }

        /// <summary>
        /// "#FFFF0000" gives full red only: A=255, R=255, G=0, B=0.
        /// </summary>
        public static System.Windows.Media.Color Red
        {
            get { return _Red; }
        }

        public static System.Windows.Media.Color RosyBrown
        {
            get { return _RosyBrown; }
        }

        public static System.Windows.Media.Color RoyalBlue
        {
            get { return _RoyalBlue; }
        }

        public static System.Windows.Media.Color SaddleBrown
        {
            get { return _SaddleBrown; }
        }

        public static System.Windows.Media.Color Salmon
        {
            get { return _Salmon; }
        }

        public static System.Windows.Media.Color SandyBrown
        {
            get { return _SandyBrown; }
        }

        public static System.Windows.Media.Color SeaGreen
        {
            get { return _SeaGreen; }
        }

        public static System.Windows.Media.Color SeaShell
        {
            get { return _SeaShell; }
        }

        public static System.Windows.Media.Color Sienna
        {
            get { return _Sienna; }
        }

        /// <summary>
        /// Each channel is 0xC0=192, between DarkGray (169) and LightGray (211).
        /// </summary>
        public static System.Windows.Media.Color Silver
        {
            get { return _Silver; }
        }

        public static System.Windows.Media.Color SkyBlue
        {
            get { return _SkyBlue; }
        }

        public static System.Windows.Media.Color SlateBlue
        {
            get { return _SlateBlue; }
        }

        /// <summary>
        /// "#FF708090" traces to R=112, G=128, B=144, rising by 16 per channel toward blue.
        /// </summary>
        public static System.Windows.Media.Color SlateGray
        {
            get { return _SlateGray; }
        }

        public static System.Windows.Media.Color Snow
        {
            get { return _Snow; }
        }

        public static System.Windows.Media.Color SpringGreen
        {
            get { return _SpringGreen; }
        }

        public static System.Windows.Media.Color SteelBlue
        {
            get { return _SteelBlue; }
        }

        public static System.Windows.Media.Color Tan
        {
            get { return _Tan; }
        }

        /// <summary>
        /// "#FF008080" gives G=128 and B=128 with no red, the half-intensity counterpart of Aqua
        /// and Cyan.
        /// </summary>
        public static System.Windows.Media.Color Teal
        {
            get { return _Teal; }
        }

        public static System.Windows.Media.Color Thistle
        {
            get { return _Thistle; }
        }

        /// <summary>
        /// "#FFFF6347" is R=255, G=99, B=71, red with slightly more green than blue.
        /// </summary>
        public static System.Windows.Media.Color Tomato
        {
            get { return _Tomato; }
        }

        /// <summary>
        /// Backed by the one literal whose alpha pair is 00, giving A=0 with R, G and B all at 255.
        /// It is not equal to White, since the two differ only in alpha, and it matches no other
        /// property here.
        /// </summary>
        public static System.Windows.Media.Color Transparent
        {
            get { return _Transparent; }
        }

        public static System.Windows.Media.Color Turquoise
        {
            get { return _Turquoise; }
        }

        public static System.Windows.Media.Color Violet
        {
            get { return _Violet; }
        }

        public static System.Windows.Media.Color Wheat
        {
            get { return _Wheat; }
        }

        /// <summary>
        /// Every channel and alpha are 255. Color is a plain value type with no dispatcher
        /// affinity, so this and the other properties can be read from any thread once the type is
        /// initialized.
        /// </summary>
        public static System.Windows.Media.Color White
        {
            get { return _White; }
        }

        /// <summary>
        /// Each channel is 0xF5=245, just under White's 255 and above Gainsboro's 220.
        /// </summary>
        public static System.Windows.Media.Color WhiteSmoke
        {
            get { return _WhiteSmoke; }
        }

        public static System.Windows.Media.Color Yellow
        {
            get { return _Yellow; }
        }

        /// <summary>
        /// "#FF9ACD32" traces to R=154, G=205, B=50. Green leads, red is next, and blue is low.
        /// </summary>
        public static System.Windows.Media.Color YellowGreen
        {
            get { return _YellowGreen; }
        } 
            
        /// <summary>
        /// Each initializer passes a literal to ColorConverter.ConvertFromString, which returns
        /// object, and the cast unboxes it to Color. The text must be '#' followed by eight hex
        /// digits in alpha, red, green, blue order. A malformed literal would throw while the type
        /// initializer runs, after which every property of this class fails with
        /// TypeInitializationException, not only the broken one.
        /// </summary>
        private static System.Windows.Media.Color _AliceBlue = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FFF0F8FF");
        /// <summary>
        /// The fields are declared after the properties that read them, which is harmless. All
        /// static initializers run in textual order before any static member is used, and no
        /// initializer here reads another field, so reordering them changes nothing.
        /// </summary>
        private static System.Windows.Media.Color _AntiqueWhite = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FFFAEBD7");
        private static System.Windows.Media.Color _Aqua = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FF00FFFF");
        private static System.Windows.Media.Color _Aquamarine = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FF7FFFD4");
        private static System.Windows.Media.Color _Azure = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FFF0FFFF");
        private static System.Windows.Media.Color _Beige = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FFF5F5DC");
        private static System.Windows.Media.Color _Bisque = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FFFFE4C4");
        private static System.Windows.Media.Color _Black = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FF000000");
        private static System.Windows.Media.Color _BlanchedAlmond = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FFFFEBCD");
        private static System.Windows.Media.Color _Blue = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FF0000FF");
        private static System.Windows.Media.Color _BlueViolet = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FF8A2BE2");
        private static System.Windows.Media.Color _Brown = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FFA52A2A");
        private static System.Windows.Media.Color _BurlyWood = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FFDEB887");
        private static System.Windows.Media.Color _CadetBlue = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FF5F9EA0");
        private static System.Windows.Media.Color _Chartreuse = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FF7FFF00");
        private static System.Windows.Media.Color _Chocolate = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FFD2691E");
        private static System.Windows.Media.Color _Coral = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FFFF7F50");
        private static System.Windows.Media.Color _CornflowerBlue = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FF6495ED");
        private static System.Windows.Media.Color _Cornsilk = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FFFFF8DC");
        private static System.Windows.Media.Color _Crimson = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FFDC143C");
        /// <summary>
        /// Holds the same literal as _Aqua, but as a separate field with its own parsed copy.
        /// Editing one of the two literals would make Aqua and Cyan differ.
        /// </summary>
        private static System.Windows.Media.Color _Cyan = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FF00FFFF");
        private static System.Windows.Media.Color _DarkBlue = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FF00008B");
        private static System.Windows.Media.Color _DarkCyan = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FF008B8B");
        private static System.Windows.Media.Color _DarkGoldenrod = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FFB8860B");
        private static System.Windows.Media.Color _DarkGray = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FFA9A9A9");
        private static System.Windows.Media.Color _DarkGreen = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FF006400");
        private static System.Windows.Media.Color _DarkKhaki = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FFBDB76B");
        private static System.Windows.Media.Color _DarkMagenta = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FF8B008B");
        private static System.Windows.Media.Color _DarkOliveGreen = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FF556B2F");
        private static System.Windows.Media.Color _DarkOrange = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FFFF8C00");
        private static System.Windows.Media.Color _DarkOrchid = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FF9932CC");
        private static System.Windows.Media.Color _DarkRed = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FF8B0000");
        private static System.Windows.Media.Color _DarkSalmon = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FFE9967A");
        private static System.Windows.Media.Color _DarkSeaGreen = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FF8FBC8F");
        private static System.Windows.Media.Color _DarkSlateBlue = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FF483D8B");
        private static System.Windows.Media.Color _DarkSlateGray = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FF2F4F4F");
        private static System.Windows.Media.Color _DarkTurquoise = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FF00CED1");
        private static System.Windows.Media.Color _DarkViolet = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FF9400D3");
        private static System.Windows.Media.Color _DeepPink = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FFFF1493");
        private static System.Windows.Media.Color _DeepSkyBlue = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FF00BFFF");
        private static System.Windows.Media.Color _DimGray = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FF696969");
        private static System.Windows.Media.Color _DodgerBlue = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FF1E90FF");
        private static System.Windows.Media.Color _Firebrick = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FFB22222");
        private static System.Windows.Media.Color _FloralWhite = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FFFFFAF0");
        private static System.Windows.Media.Color _ForestGreen = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FF228B22");
        /// <summary>
        /// Same literal as _Magenta. The two fields are parsed independently, so they stay equal
        /// only while both strings match.
        /// </summary>
        private static System.Windows.Media.Color _Fuchsia = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FFFF00FF");
        private static System.Windows.Media.Color _Gainsboro = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FFDCDCDC");
        private static System.Windows.Media.Color _GhostWhite = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FFF8F8FF");
        private static System.Windows.Media.Color _Gold = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FFFFD700");
        private static System.Windows.Media.Color _Goldenrod = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FFDAA520");
        private static System.Windows.Media.Color _Gray = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FF808080");
        private static System.Windows.Media.Color _Green = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FF008000");
        private static System.Windows.Media.Color _GreenYellow = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FFADFF2F");
        private static System.Windows.Media.Color _Honeydew = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FFF0FFF0");
        private static System.Windows.Media.Color _HotPink = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FFFF69B4");
        private static System.Windows.Media.Color _IndianRed = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FFCD5C5C");
        private static System.Windows.Media.Color _Indigo = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FF4B0082");
        private static System.Windows.Media.Color _Ivory = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FFFFFFF0");
        private static System.Windows.Media.Color _Khaki = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FFF0E68C");
        private static System.Windows.Media.Color _Lavender = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FFE6E6FA");
        private static System.Windows.Media.Color _LavenderBlush = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FFFFF0F5");
        private static System.Windows.Media.Color _LawnGreen = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FF7CFC00");
        private static System.Windows.Media.Color _LemonChiffon = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FFFFFACD");
        private static System.Windows.Media.Color _LightBlue = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FFADD8E6");
        private static System.Windows.Media.Color _LightCoral = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FFF08080");
        private static System.Windows.Media.Color _LightCyan = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FFE0FFFF");
        

		/// <summary>
		/// "#FFFAFAD2" parses to A=255, R=250, G=250, B=210. The converter ignores the leading
		/// whitespace of the declaration line, since only the string literal is parsed.
		/// </summary>
		private static System.Windows.Media.Color _LightGoldenrodYellow = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FFFAFAD2");
        private static System.Windows.Media.Color _LightGray = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FFD3D3D3");
        private static System.Windows.Media.Color _LightGreen = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FF90EE90");
        private static System.Windows.Media.Color _LightPink = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FFFFB6C1");
        private static System.Windows.Media.Color _LightSalmon = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FFFFA07A");
        private static System.Windows.Media.Color _LightSeaGreen = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FF20B2AA");
        private static System.Windows.Media.Color _LightSkyBlue = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FF87CEFA");
        private static System.Windows.Media.Color _LightSlateGray = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FF778899");

        private static System.Windows.Media.Color _LightSteelBlue = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FFB0C4DE");
        private static System.Windows.Media.Color _LightYellow = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FFFFFFE0");
        private static System.Windows.Media.Color _Lime = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FF00FF00");
        private static System.Windows.Media.Color _LimeGreen = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FF32CD32");
        private static System.Windows.Media.Color _Linen = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FFFAF0E6");
        /// <summary>
        /// The same "#FFFF00FF" text as _Fuchsia. Both fields hold R=255, G=0, B=255 after
        /// initialization.
        /// </summary>
        private static System.Windows.Media.Color _Magenta = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FFFF00FF");
        private static System.Windows.Media.Color _Maroon = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FF800000");
        private static System.Windows.Media.Color _MediumAquamarine = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FF66CDAA");
        private static System.Windows.Media.Color _MediumBlue = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FF0000CD");
        private static System.Windows.Media.Color _MediumOrchid = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FFBA55D3");
        private static System.Windows.Media.Color _MediumPurple = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FF9370DB");
        private static System.Windows.Media.Color _MediumSeaGreen = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FF3CB371");
        private static System.Windows.Media.Color _MediumSlateBlue = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FF7B68EE");
        private static System.Windows.Media.Color _MediumSpringGreen = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FF00FA9A");
        private static System.Windows.Media.Color _MediumTurquoise = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FF48D1CC");
        private static System.Windows.Media.Color _MediumVioletRed = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FFC71585");
        /// <summary>
        /// "#FF191970" gives R=25, G=25, B=112, a darker blue than Navy's 128 with small equal red
        /// and green parts.
        /// </summary>
        private static System.Windows.Media.Color _MidnightBlue = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FF191970");
        private static System.Windows.Media.Color _MintCream = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FFF5FFFA");
        private static System.Windows.Media.Color _MistyRose = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FFFFE4E1");
        private static System.Windows.Media.Color _Moccasin = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FFFFE4B5");
        private static System.Windows.Media.Color _NavajoWhite = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FFFFDEAD");
        private static System.Windows.Media.Color _Navy = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FF000080");
        private static System.Windows.Media.Color _OldLace = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FFFDF5E6");
        private static System.Windows.Media.Color _Olive = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FF808000");
        private static System.Windows.Media.Color _OliveDrab = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FF6B8E23");
        private static System.Windows.Media.Color _Orange = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FFFFA500");
        private static System.Windows.Media.Color _OrangeRed = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FFFF4500");
        private static System.Windows.Media.Color _Orchid = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FFDA70D6");
        private static System.Windows.Media.Color _PaleGoldenrod = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FFEEE8AA");
        private static System.Windows.Media.Color _PaleGreen = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FF98FB98");
        private static System.Windows.Media.Color _PaleTurquoise = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FFAFEEEE");
        private static System.Windows.Media.Color _PaleVioletRed = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FFDB7093");
        private static System.Windows.Media.Color _PapayaWhip = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FFFFEFD5");
        private static System.Windows.Media.Color _PeachPuff = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FFFFDAB9");
        private static System.Windows.Media.Color _Peru = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FFCD853F");
        private static System.Windows.Media.Color _Pink = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FFFFC0CB");
        private static System.Windows.Media.Color _Plum = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FFDDA0DD");
        private static System.Windows.Media.Color _PowderBlue = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FFB0E0E6");
        private static System.Windows.Media.Color _Purple = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FF800080");
        private static System.Windows.Media.Color _Red = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FFFF0000");
        private static System.Windows.Media.Color _RosyBrown = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FFBC8F8F");
        private static System.Windows.Media.Color _RoyalBlue = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FF4169E1");
        private static System.Windows.Media.Color _SaddleBrown = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FF8B4513");
        private static System.Windows.Media.Color _Salmon = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FFFA8072");
        private static System.Windows.Media.Color _SandyBrown = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FFF4A460");
        private static System.Windows.Media.Color _SeaGreen = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FF2E8B57");
        private static System.Windows.Media.Color _SeaShell = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FFFFF5EE");
        private static System.Windows.Media.Color _Sienna = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FFA0522D");
        private static System.Windows.Media.Color _Silver = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FFC0C0C0");
        private static System.Windows.Media.Color _SkyBlue = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FF87CEEB");
        private static System.Windows.Media.Color _SlateBlue = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FF6A5ACD");
        private static System.Windows.Media.Color _SlateGray = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FF708090");
        private static System.Windows.Media.Color _Snow = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FFFFFAFA");
        private static System.Windows.Media.Color _SpringGreen = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FF00FF7F");
        private static System.Windows.Media.Color _SteelBlue = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FF4682B4");
        private static System.Windows.Media.Color _Tan = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FFD2B48C");
        private static System.Windows.Media.Color _Teal = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FF008080");
        private static System.Windows.Media.Color _Thistle = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FFD8BFD8");
        private static System.Windows.Media.Color _Tomato = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FFFF6347");
        /// <summary>
        /// The only literal in this class whose alpha pair is 00 rather than FF. The color channels
        /// are still parsed as 255, so code that reads R, G and B without checking A will treat
        /// this as white.
        /// </summary>
        private static System.Windows.Media.Color _Transparent = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#00FFFFFF");
        private static System.Windows.Media.Color _Turquoise = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FF40E0D0");
        private static System.Windows.Media.Color _Violet = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FFEE82EE");
        private static System.Windows.Media.Color _Wheat = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FFF5DEB3");
        private static System.Windows.Media.Color _White = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FFFFFFFF");
        private static System.Windows.Media.Color _WhiteSmoke = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FFF5F5F5");
        private static System.Windows.Media.Color _Yellow = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FFFFFF00");
        /// <summary>
        /// This is the last field. Adding a color requires both a field like this one and a
        /// matching getter above, because each getter reads its field directly and the class offers
        /// no lookup by name string.
        /// </summary>
        private static System.Windows.Media.Color _YellowGreen = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FF9ACD32");
       
       }
    
}
