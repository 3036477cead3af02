/*
 * Supplies a fixed palette of named colors as get-only static properties on one sealed class. Each
 * color is built once by parsing an eight-digit hex string with ColorConverter.ConvertFromString
 * and casting the result to Color, and the value is kept in a private static field. Each public
 * getter just returns its field, so no parsing happens per call and repeated reads give the same
 * value. Static initialization fills the fields before any getter can return them, and no
 * initializer reads another field, so their order does not change any result.
 */
using System.Windows.Media;

namespace System.Windows.Media
{
    /// <summary>
    /// Callers use it as Colors.Name without an instance, since every member is static. Sealed
    /// means no type can derive from it. No constructor is declared, so C# still supplies a public
    /// parameterless one, but an instance would hold no data of its own.
    /// </summary>
    public sealed class Colors
    {
        /// <summary>
        /// Each color string is '#' followed by four two-digit hex pairs, read as alpha, red, green
        /// and blue, the form ConvertFromString parses. Here FF, F0, F8, FF give alpha 255 (fully
        /// opaque), red 240, green 248 and blue 255. The cast is needed because ConvertFromString
        /// returns object. A string it cannot parse would throw while the type initializes, and
        /// that failure would then reach every later use of the class, not only this one color.
        /// </summary>
        private static Color _AliceBlue = (Color)ColorConverter.ConvertFromString("#FFF0F8FF");
        /// <summary>
        /// Has a getter and no setter. Nothing in this class assigns the backing field after
        /// initialization, so every read yields the color parsed once above.
        /// </summary>
        public static Color AliceBlue
        {
            // SuppressMessage is read only by code-analysis tools and does not change what the
            // getter returns. Every getter carries its own MessageId string, and nothing in this
            // class reads those strings.
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_440_1_xaml_color_value")]
            get
            {
                // Returns the value cached at type initialization, so this path does no string
                // parsing. The Colors. prefix names the same static field the initializer above
                // assigned.
                return Colors._AliceBlue;
            }
        }
        /// <summary>
        /// Pairs FA, EB, D7 give red 250, green 235, blue 215 at full opacity: a warm off-white,
        /// with red above green above blue.
        /// </summary>
        private static Color _AntiqueWhite = (Color)ColorConverter.ConvertFromString("#FFFAEBD7");
        public static Color AntiqueWhite
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_475_1_xaml_color_value")]
            get
            {
                return Colors._AntiqueWhite;
            }
        }
        /// <summary>
        /// Red 0, green 255, blue 255, opaque. _Cyan below parses the identical string, so the two
        /// properties give the same channel values, and a caller holding one cannot tell from the
        /// channels which property it came from.
        /// </summary>
        private static Color _Aqua = (Color)ColorConverter.ConvertFromString("#FF00FFFF");
        public static Color Aqua
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_510_1_xaml_color_value")]
            get
            {
                return Colors._Aqua;
            }
        }
        /// <summary>
        /// Red 127, green 255, blue 212, opaque. Green is at its maximum and blue close behind.
        /// </summary>
        private static Color _Aquamarine = (Color)ColorConverter.ConvertFromString("#FF7FFFD4");
        public static Color Aquamarine
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_545_1_xaml_color_value")]
            get
            {
                return Colors._Aquamarine;
            }
        }
        /// <summary>
        /// Red 240, green 255, blue 255, opaque. It differs from _AliceBlue only in green, 255 here
        /// against 248 there.
        /// </summary>
        private static Color _Azure = (Color)ColorConverter.ConvertFromString("#FFF0FFFF");
        public static Color Azure
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_580_1_xaml_color_value")]
            get
            {
                return Colors._Azure;
            }
        }
        /// <summary>
        /// Red 245, green 245, blue 220, opaque. Equal red and green with lower blue gives a pale
        /// yellowish tone.
        /// </summary>
        private static Color _Beige = (Color)ColorConverter.ConvertFromString("#FFF5F5DC");
        public static Color Beige
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_615_1_xaml_color_value")]
            get
            {
                return Colors._Beige;
            }
        }
        /// <summary>
        /// Red 255, green 228, blue 196, opaque.
        /// </summary>
        private static Color _Bisque = (Color)ColorConverter.ConvertFromString("#FFFFE4C4");
        public static Color Bisque
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_650_1_xaml_color_value")]
            get
            {
                return Colors._Bisque;
            }
        }
        /// <summary>
        /// All three color pairs are 00, but the alpha pair is FF, so this is opaque black and not
        /// invisible. Compare _Transparent, which has alpha 0.
        /// </summary>
        private static Color _Black = (Color)ColorConverter.ConvertFromString("#FF000000");
        public static Color Black
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_685_1_xaml_color_value")]
            get
            {
                // Every caller gets the same opaque black parsed once during initialization. No
                // new Color is built per call.
                return Colors._Black;
            }
        }
        /// <summary>
        /// Red 255, green 235, blue 205, opaque. Close to _Bisque (255, 228, 196), with slightly
        /// higher green and blue.
        /// </summary>
        private static Color _BlanchedAlmond = (Color)ColorConverter.ConvertFromString("#FFFFEBCD");
        public static Color BlanchedAlmond
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_720_1_xaml_color_value")]
            get
            {
                return Colors._BlanchedAlmond;
            }
        }
        /// <summary>
        /// Only the blue pair is FF: red 0, green 0, blue 255, opaque. This is the full-intensity
        /// primary, unlike _MediumBlue (205), _DarkBlue (139) and _Navy (128).
        /// </summary>
        private static Color _Blue = (Color)ColorConverter.ConvertFromString("#FF0000FF");
        public static Color Blue
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_755_1_xaml_color_value")]
            get
            {
                return Colors._Blue;
            }
        }
        /// <summary>
        /// Red 138, green 43, blue 226, opaque.
        /// </summary>
        private static Color _BlueViolet = (Color)ColorConverter.ConvertFromString("#FF8A2BE2");
        public static Color BlueViolet
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_790_1_xaml_color_value")]
            get
            {
                return Colors._BlueViolet;
            }
        }
        /// <summary>
        /// Red 165, green 42, blue 42, opaque. Green and blue are equal, so the hue sits on pure
        /// red at reduced intensity.
        /// </summary>
        private static Color _Brown = (Color)ColorConverter.ConvertFromString("#FFA52A2A");
        public static Color Brown
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_825_1_xaml_color_value")]
            get
            {
                return Colors._Brown;
            }
        }
        /// <summary>
        /// Red 222, green 184, blue 135, opaque.
        /// </summary>
        private static Color _BurlyWood = (Color)ColorConverter.ConvertFromString("#FFDEB887");
        public static Color BurlyWood
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_860_1_xaml_color_value")]
            get
            {
                return Colors._BurlyWood;
            }
        }
        /// <summary>
        /// Red 95, green 158, blue 160, opaque.
        /// </summary>
        private static Color _CadetBlue = (Color)ColorConverter.ConvertFromString("#FF5F9EA0");
        public static Color CadetBlue
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_895_1_xaml_color_value")]
            get
            {
                return Colors._CadetBlue;
            }
        }
        /// <summary>
        /// Red 127, green 255, blue 0, opaque. Green is at full intensity with about half red and
        /// no blue.
        /// </summary>
        private static Color _Chartreuse = (Color)ColorConverter.ConvertFromString("#FF7FFF00");
        public static Color Chartreuse
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_930_1_xaml_color_value")]
            get
            {
                return Colors._Chartreuse;
            }
        }
        /// <summary>
        /// Red 210, green 105, blue 30, opaque.
        /// </summary>
        private static Color _Chocolate = (Color)ColorConverter.ConvertFromString("#FFD2691E");
        public static Color Chocolate
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_965_1_xaml_color_value")]
            get
            {
                return Colors._Chocolate;
            }
        }
        /// <summary>
        /// Red 255, green 127, blue 80, opaque.
        /// </summary>
        private static Color _Coral = (Color)ColorConverter.ConvertFromString("#FFFF7F50");
        public static Color Coral
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_1000_1_xaml_color_value")]
            get
            {
                return Colors._Coral;
            }
        }
        /// <summary>
        /// Red 100, green 149, blue 237, opaque.
        /// </summary>
        private static Color _CornflowerBlue = (Color)ColorConverter.ConvertFromString("#FF6495ED");
        public static Color CornflowerBlue
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_1035_1_xaml_color_value")]
            get
            {
                return Colors._CornflowerBlue;
            }
        }
        /// <summary>
        /// Red 255, green 248, blue 220, opaque.
        /// </summary>
        private static Color _Cornsilk = (Color)ColorConverter.ConvertFromString("#FFFFF8DC");
        public static Color Cornsilk
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_1070_1_xaml_color_value")]
            get
            {
                return Colors._Cornsilk;
            }
        }
        /// <summary>
        /// Red 220, green 20, blue 60, opaque.
        /// </summary>
        private static Color _Crimson = (Color)ColorConverter.ConvertFromString("#FFDC143C");
        public static Color Crimson
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_1105_1_xaml_color_value")]
            get
            {
                return Colors._Crimson;
            }
        }
        /// <summary>
        /// Parses the same "#FF00FFFF" as _Aqua: red 0, green 255, blue 255, opaque. Changing one
        /// of the two strings would make the properties diverge.
        /// </summary>
        private static Color _Cyan = (Color)ColorConverter.ConvertFromString("#FF00FFFF");
        public static Color Cyan
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_1140_1_xaml_color_value")]
            get
            {
                return Colors._Cyan;
            }
        }
        /// <summary>
        /// Red 0, green 0, blue 139, opaque. Its blue is above _Navy's 128 and below _MediumBlue's
        /// 205.
        /// </summary>
        private static Color _DarkBlue = (Color)ColorConverter.ConvertFromString("#FF00008B");
        public static Color DarkBlue
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_1175_1_xaml_color_value")]
            get
            {
                return Colors._DarkBlue;
            }
        }
        /// <summary>
        /// Red 0, green 139, blue 139, opaque: the same 139 level used by _DarkRed, _DarkMagenta
        /// and _DarkBlue, applied to green and blue.
        /// </summary>
        private static Color _DarkCyan = (Color)ColorConverter.ConvertFromString("#FF008B8B");
        public static Color DarkCyan
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_1210_1_xaml_color_value")]
            get
            {
                return Colors._DarkCyan;
            }
        }
        /// <summary>
        /// Red 184, green 134, blue 11, opaque.
        /// </summary>
        private static Color _DarkGoldenrod = (Color)ColorConverter.ConvertFromString("#FFB8860B");
        public static Color DarkGoldenrod
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_1245_1_xaml_color_value")]
            get
            {
                return Colors._DarkGoldenrod;
            }
        }
        /// <summary>
        /// Each channel is A9, or 169, opaque. That is higher than _Gray's 128, so DarkGray is the
        /// lighter of the two.
        /// </summary>
        private static Color _DarkGray = (Color)ColorConverter.ConvertFromString("#FFA9A9A9");
        public static Color DarkGray
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_1280_1_xaml_color_value")]
            get
            {
                return Colors._DarkGray;
            }
        }
        /// <summary>
        /// Red 0, green 100, blue 0, opaque. Its green is below _Green's 128 and far below _Lime's
        /// 255.
        /// </summary>
        private static Color _DarkGreen = (Color)ColorConverter.ConvertFromString("#FF006400");
        public static Color DarkGreen
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_1315_1_xaml_color_value")]
            get
            {
                return Colors._DarkGreen;
            }
        }
        /// <summary>
        /// Red 189, green 183, blue 107, opaque.
        /// </summary>
        private static Color _DarkKhaki = (Color)ColorConverter.ConvertFromString("#FFBDB76B");
        public static Color DarkKhaki
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_1350_1_xaml_color_value")]
            get
            {
                return Colors._DarkKhaki;
            }
        }
        /// <summary>
        /// Red 139, green 0, blue 139, opaque: half-intensity red and blue with no green.
        /// </summary>
        private static Color _DarkMagenta = (Color)ColorConverter.ConvertFromString("#FF8B008B");
        public static Color DarkMagenta
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_1385_1_xaml_color_value")]
            get
            {
                return Colors._DarkMagenta;
            }
        }
        /// <summary>
        /// Red 85, green 107, blue 47, opaque.
        /// </summary>
        private static Color _DarkOliveGreen = (Color)ColorConverter.ConvertFromString("#FF556B2F");
        public static Color DarkOliveGreen
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_1420_1_xaml_color_value")]
            get
            {
                return Colors._DarkOliveGreen;
            }
        }
        /// <summary>
        /// Red 255, green 140, blue 0, opaque. Its green is below _Orange's 165, which moves it
        /// toward red.
        /// </summary>
        private static Color _DarkOrange = (Color)ColorConverter.ConvertFromString("#FFFF8C00");
        public static Color DarkOrange
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_1455_1_xaml_color_value")]
            get
            {
                return Colors._DarkOrange;
            }
        }
        /// <summary>
        /// Red 153, green 50, blue 204, opaque.
        /// </summary>
        private static Color _DarkOrchid = (Color)ColorConverter.ConvertFromString("#FF9932CC");
        public static Color DarkOrchid
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_1490_1_xaml_color_value")]
            get
            {
                return Colors._DarkOrchid;
            }
        }
        /// <summary>
        /// Red 139, green 0, blue 0, opaque, a little brighter than _Maroon's red of 128.
        /// </summary>
        private static Color _DarkRed = (Color)ColorConverter.ConvertFromString("#FF8B0000");
        public static Color DarkRed
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_1525_1_xaml_color_value")]
            get
            {
                return Colors._DarkRed;
            }
        }
        /// <summary>
        /// Red 233, green 150, blue 122, opaque.
        /// </summary>
        private static Color _DarkSalmon = (Color)ColorConverter.ConvertFromString("#FFE9967A");
        public static Color DarkSalmon
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_1560_1_xaml_color_value")]
            get
            {
                return Colors._DarkSalmon;
            }
        }
        /// <summary>
        /// Red 143, green 188, blue 143, opaque. Red and blue are equal, so the tint leans only
        /// toward green.
        /// </summary>
        private static Color _DarkSeaGreen = (Color)ColorConverter.ConvertFromString("#FF8FBC8F");
        public static Color DarkSeaGreen
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_1595_1_xaml_color_value")]
            get
            {
                return Colors._DarkSeaGreen;
            }
        }
        /// <summary>
        /// Red 72, green 61, blue 139, opaque.
        /// </summary>
        private static Color _DarkSlateBlue = (Color)ColorConverter.ConvertFromString("#FF483D8B");
        public static Color DarkSlateBlue
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_1630_1_xaml_color_value")]
            get
            {
                return Colors._DarkSlateBlue;
            }
        }
        /// <summary>
        /// Red 47, green 79, blue 79, opaque. Green and blue match, which gives a very dark
        /// cyan-leaning gray.
        /// </summary>
        private static Color _DarkSlateGray = (Color)ColorConverter.ConvertFromString("#FF2F4F4F");
        public static Color DarkSlateGray
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_1665_1_xaml_color_value")]
            get
            {
                return Colors._DarkSlateGray;
            }
        }
        /// <summary>
        /// Red 0, green 206, blue 209, opaque.
        /// </summary>
        private static Color _DarkTurquoise = (Color)ColorConverter.ConvertFromString("#FF00CED1");
        public static Color DarkTurquoise
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_1700_1_xaml_color_value")]
            get
            {
                return Colors._DarkTurquoise;
            }
        }
        /// <summary>
        /// Red 148, green 0, blue 211, opaque.
        /// </summary>
        private static Color _DarkViolet = (Color)ColorConverter.ConvertFromString("#FF9400D3");
        public static Color DarkViolet
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_1735_1_xaml_color_value")]
            get
            {
                return Colors._DarkViolet;
            }
        }
        /// <summary>
        /// Red 255, green 20, blue 147, opaque.
        /// </summary>
        private static Color _DeepPink = (Color)ColorConverter.ConvertFromString("#FFFF1493");
        public static Color DeepPink
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_1770_1_xaml_color_value")]
            get
            {
                return Colors._DeepPink;
            }
        }
        /// <summary>
        /// Red 0, green 191, blue 255, opaque.
        /// </summary>
        private static Color _DeepSkyBlue = (Color)ColorConverter.ConvertFromString("#FF00BFFF");
        public static Color DeepSkyBlue
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_1805_1_xaml_color_value")]
            get
            {
                return Colors._DeepSkyBlue;
            }
        }
        /// <summary>
        /// Each channel is 69 hex, or 105, opaque. That makes it the darkest of the neutral grays
        /// here: 105 here, then _Gray 128, _DarkGray 169, _Silver 192, _LightGray 211, _Gainsboro
        /// 220, _WhiteSmoke 245.
        /// </summary>
        private static Color _DimGray = (Color)ColorConverter.ConvertFromString("#FF696969");
        public static Color DimGray
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_1840_1_xaml_color_value")]
            get
            {
                return Colors._DimGray;
            }
        }
        /// <summary>
        /// Red 30, green 144, blue 255, opaque.
        /// </summary>
        private static Color _DodgerBlue = (Color)ColorConverter.ConvertFromString("#FF1E90FF");
        public static Color DodgerBlue
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_1875_1_xaml_color_value")]
            get
            {
                return Colors._DodgerBlue;
            }
        }
        /// <summary>
        /// Red 178, green 34, blue 34, opaque.
        /// </summary>
        private static Color _Firebrick = (Color)ColorConverter.ConvertFromString("#FFB22222");
        public static Color Firebrick
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_1910_1_xaml_color_value")]
            get
            {
                return Colors._Firebrick;
            }
        }
        /// <summary>
        /// Red 255, green 250, blue 240, opaque.
        /// </summary>
        private static Color _FloralWhite = (Color)ColorConverter.ConvertFromString("#FFFFFAF0");
        public static Color FloralWhite
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_1945_1_xaml_color_value")]
            get
            {
                return Colors._FloralWhite;
            }
        }
        /// <summary>
        /// Red 34, green 139, blue 34, opaque.
        /// </summary>
        private static Color _ForestGreen = (Color)ColorConverter.ConvertFromString("#FF228B22");
        public static Color ForestGreen
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_1980_1_xaml_color_value")]
            get
            {
                return Colors._ForestGreen;
            }
        }
        /// <summary>
        /// Parses the same "#FFFF00FF" as _Magenta: red 255, green 0, blue 255, opaque. Both
        /// properties therefore give identical channel values.
        /// </summary>
        private static Color _Fuchsia = (Color)ColorConverter.ConvertFromString("#FFFF00FF");
        public static Color Fuchsia
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_2015_1_xaml_color_value")]
            get
            {
                return Colors._Fuchsia;
            }
        }
        /// <summary>
        /// Each channel is DC, or 220, opaque: a neutral gray between _LightGray (211) and
        /// _WhiteSmoke (245).
        /// </summary>
        private static Color _Gainsboro = (Color)ColorConverter.ConvertFromString("#FFDCDCDC");
        public static Color Gainsboro
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_2050_1_xaml_color_value")]
            get
            {
                return Colors._Gainsboro;
            }
        }
        /// <summary>
        /// Red 248, green 248, blue 255, opaque.
        /// </summary>
        private static Color _GhostWhite = (Color)ColorConverter.ConvertFromString("#FFF8F8FF");
        public static Color GhostWhite
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_2085_1_xaml_color_value")]
            get
            {
                return Colors._GhostWhite;
            }
        }
        /// <summary>
        /// Red 255, green 215, blue 0, opaque.
        /// </summary>
        private static Color _Gold = (Color)ColorConverter.ConvertFromString("#FFFFD700");
        public static Color Gold
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_2120_1_xaml_color_value")]
            get
            {
                return Colors._Gold;
            }
        }
        /// <summary>
        /// Red 218, green 165, blue 32, opaque.
        /// </summary>
        private static Color _Goldenrod = (Color)ColorConverter.ConvertFromString("#FFDAA520");
        public static Color Goldenrod
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_2155_1_xaml_color_value")]
            get
            {
                return Colors._Goldenrod;
            }
        }
        /// <summary>
        /// Each channel is 80 hex, or 128, opaque: the midpoint of the 0 to 255 range.
        /// </summary>
        private static Color _Gray = (Color)ColorConverter.ConvertFromString("#FF808080");
        public static Color Gray
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_2190_1_xaml_color_value")]
            get
            {
                return Colors._Gray;
            }
        }
        /// <summary>
        /// Red 0, green 128, blue 0, opaque. Green here is half intensity; the full-intensity green
        /// primary is _Lime (255).
        /// </summary>
        private static Color _Green = (Color)ColorConverter.ConvertFromString("#FF008000");
        public static Color Green
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_2225_1_xaml_color_value")]
            get
            {
                return Colors._Green;
            }
        }
        /// <summary>
        /// Red 173, green 255, blue 47, opaque.
        /// </summary>
        private static Color _GreenYellow = (Color)ColorConverter.ConvertFromString("#FFADFF2F");
        public static Color GreenYellow
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_2260_1_xaml_color_value")]
            get
            {
                return Colors._GreenYellow;
            }
        }
        /// <summary>
        /// Red 240, green 255, blue 240, opaque.
        /// </summary>
        private static Color _Honeydew = (Color)ColorConverter.ConvertFromString("#FFF0FFF0");
        public static Color Honeydew
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_2295_1_xaml_color_value")]
            get
            {
                return Colors._Honeydew;
            }
        }
        /// <summary>
        /// Red 255, green 105, blue 180, opaque.
        /// </summary>
        private static Color _HotPink = (Color)ColorConverter.ConvertFromString("#FFFF69B4");
        public static Color HotPink
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_2330_1_xaml_color_value")]
            get
            {
                return Colors._HotPink;
            }
        }
        /// <summary>
        /// Red 205, green 92, blue 92, opaque.
        /// </summary>
        private static Color _IndianRed = (Color)ColorConverter.ConvertFromString("#FFCD5C5C");
        public static Color IndianRed
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_2365_1_xaml_color_value")]
            get
            {
                return Colors._IndianRed;
            }
        }
        /// <summary>
        /// Red 75, green 0, blue 130, opaque.
        /// </summary>
        private static Color _Indigo = (Color)ColorConverter.ConvertFromString("#FF4B0082");
        public static Color Indigo
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_2400_1_xaml_color_value")]
            get
            {
                return Colors._Indigo;
            }
        }
        /// <summary>
        /// Red 255, green 255, blue 240, opaque: white with blue lowered by 15.
        /// </summary>
        private static Color _Ivory = (Color)ColorConverter.ConvertFromString("#FFFFFFF0");
        public static Color Ivory
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_2435_1_xaml_color_value")]
            get
            {
                return Colors._Ivory;
            }
        }
        /// <summary>
        /// Red 240, green 230, blue 140, opaque.
        /// </summary>
        private static Color _Khaki = (Color)ColorConverter.ConvertFromString("#FFF0E68C");
        public static Color Khaki
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_2470_1_xaml_color_value")]
            get
            {
                return Colors._Khaki;
            }
        }
        /// <summary>
        /// Red 230, green 230, blue 250, opaque.
        /// </summary>
        private static Color _Lavender = (Color)ColorConverter.ConvertFromString("#FFE6E6FA");
        public static Color Lavender
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_2505_1_xaml_color_value")]
            get
            {
                return Colors._Lavender;
            }
        }
        /// <summary>
        /// Red 255, green 240, blue 245, opaque.
        /// </summary>
        private static Color _LavenderBlush = (Color)ColorConverter.ConvertFromString("#FFFFF0F5");
        public static Color LavenderBlush
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_2540_1_xaml_color_value")]
            get
            {
                return Colors._LavenderBlush;
            }
        }
        /// <summary>
        /// Red 124, green 252, blue 0, opaque. Close to _Chartreuse (127, 255, 0).
        /// </summary>
        private static Color _LawnGreen = (Color)ColorConverter.ConvertFromString("#FF7CFC00");
        public static Color LawnGreen
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_2575_1_xaml_color_value")]
            get
            {
                return Colors._LawnGreen;
            }
        }
        /// <summary>
        /// Red 255, green 250, blue 205, opaque.
        /// </summary>
        private static Color _LemonChiffon = (Color)ColorConverter.ConvertFromString("#FFFFFACD");
        public static Color LemonChiffon
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_2610_1_xaml_color_value")]
            get
            {
                return Colors._LemonChiffon;
            }
        }
        /// <summary>
        /// Red 173, green 216, blue 230, opaque.
        /// </summary>
        private static Color _LightBlue = (Color)ColorConverter.ConvertFromString("#FFADD8E6");
        public static Color LightBlue
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_2645_1_xaml_color_value")]
            get
            {
                return Colors._LightBlue;
            }
        }
        /// <summary>
        /// Red 240, green 128, blue 128, opaque.
        /// </summary>
        private static Color _LightCoral = (Color)ColorConverter.ConvertFromString("#FFF08080");
        public static Color LightCoral
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_2680_1_xaml_color_value")]
            get
            {
                return Colors._LightCoral;
            }
        }
        /// <summary>
        /// Red 224, green 255, blue 255, opaque.
        /// </summary>
        private static Color _LightCyan = (Color)ColorConverter.ConvertFromString("#FFE0FFFF");
        public static Color LightCyan
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_2715_1_xaml_color_value")]
            get
            {
                return Colors._LightCyan;
            }
        }
        /// <summary>
        /// Red 250, green 250, blue 210, opaque.
        /// </summary>
        private static Color _LightGoldenrodYellow = (Color)ColorConverter.ConvertFromString("#FFFAFAD2");
        public static Color LightGoldenrodYellow
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_2750_1_xaml_color_value")]
            get
            {
                return Colors._LightGoldenrodYellow;
            }
        }
        /// <summary>
        /// Each channel is D3, or 211, opaque.
        /// </summary>
        private static Color _LightGray = (Color)ColorConverter.ConvertFromString("#FFD3D3D3");
        public static Color LightGray
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_2785_1_xaml_color_value")]
            get
            {
                return Colors._LightGray;
            }
        }
        /// <summary>
        /// Red 144, green 238, blue 144, opaque.
        /// </summary>
        private static Color _LightGreen = (Color)ColorConverter.ConvertFromString("#FF90EE90");
        public static Color LightGreen
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_2820_1_xaml_color_value")]
            get
            {
                return Colors._LightGreen;
            }
        }
        /// <summary>
        /// Red 255, green 182, blue 193, opaque. Its green and blue are below _Pink's 192 and 203,
        /// so LightPink is slightly darker than Pink.
        /// </summary>
        private static Color _LightPink = (Color)ColorConverter.ConvertFromString("#FFFFB6C1");
        public static Color LightPink
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_2855_1_xaml_color_value")]
            get
            {
                return Colors._LightPink;
            }
        }
        /// <summary>
        /// Red 255, green 160, blue 122, opaque.
        /// </summary>
        private static Color _LightSalmon = (Color)ColorConverter.ConvertFromString("#FFFFA07A");
        public static Color LightSalmon
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_2890_1_xaml_color_value")]
            get
            {
                return Colors._LightSalmon;
            }
        }
        /// <summary>
        /// Red 32, green 178, blue 170, opaque.
        /// </summary>
        private static Color _LightSeaGreen = (Color)ColorConverter.ConvertFromString("#FF20B2AA");
        public static Color LightSeaGreen
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_2925_1_xaml_color_value")]
            get
            {
                return Colors._LightSeaGreen;
            }
        }
        /// <summary>
        /// Red 135, green 206, blue 250, opaque. It differs from _SkyBlue only in blue, 250 here
        /// against 235.
        /// </summary>
        private static Color _LightSkyBlue = (Color)ColorConverter.ConvertFromString("#FF87CEFA");
        public static Color LightSkyBlue
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_2960_1_xaml_color_value")]
            get
            {
                return Colors._LightSkyBlue;
            }
        }
        /// <summary>
        /// Red 119, green 136, blue 153, opaque. Each channel rises by 17 from red to blue.
        /// </summary>
        private static Color _LightSlateGray = (Color)ColorConverter.ConvertFromString("#FF778899");
        public static Color LightSlateGray
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_2995_1_xaml_color_value")]
            get
            {
                return Colors._LightSlateGray;
            }
        }
        /// <summary>
        /// Red 176, green 196, blue 222, opaque.
        /// </summary>
        private static Color _LightSteelBlue = (Color)ColorConverter.ConvertFromString("#FFB0C4DE");
        public static Color LightSteelBlue
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_3030_1_xaml_color_value")]
            get
            {
                return Colors._LightSteelBlue;
            }
        }
        /// <summary>
        /// Red 255, green 255, blue 224, opaque.
        /// </summary>
        private static Color _LightYellow = (Color)ColorConverter.ConvertFromString("#FFFFFFE0");
        public static Color LightYellow
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_3065_1_xaml_color_value")]
            get
            {
                return Colors._LightYellow;
            }
        }
        /// <summary>
        /// Red 0, green 255, blue 0, opaque: the full-intensity green primary, brighter than
        /// _Green's 128.
        /// </summary>
        private static Color _Lime = (Color)ColorConverter.ConvertFromString("#FF00FF00");
        public static Color Lime
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_3100_1_xaml_color_value")]
            get
            {
                return Colors._Lime;
            }
        }
        /// <summary>
        /// Red 50, green 205, blue 50, opaque.
        /// </summary>
        private static Color _LimeGreen = (Color)ColorConverter.ConvertFromString("#FF32CD32");
        public static Color LimeGreen
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_3135_1_xaml_color_value")]
            get
            {
                return Colors._LimeGreen;
            }
        }
        /// <summary>
        /// Red 250, green 240, blue 230, opaque.
        /// </summary>
        private static Color _Linen = (Color)ColorConverter.ConvertFromString("#FFFAF0E6");
        public static Color Linen
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_3170_1_xaml_color_value")]
            get
            {
                return Colors._Linen;
            }
        }
        /// <summary>
        /// Identical string to _Fuchsia, so red 255, green 0, blue 255, opaque, with the same
        /// result from both properties.
        /// </summary>
        private static Color _Magenta = (Color)ColorConverter.ConvertFromString("#FFFF00FF");
        public static Color Magenta
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_3205_1_xaml_color_value")]
            get
            {
                return Colors._Magenta;
            }
        }
        /// <summary>
        /// Red 128, green 0, blue 0, opaque: half-intensity red, slightly below _DarkRed's 139.
        /// </summary>
        private static Color _Maroon = (Color)ColorConverter.ConvertFromString("#FF800000");
        public static Color Maroon
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_3240_1_xaml_color_value")]
            get
            {
                return Colors._Maroon;
            }
        }
        /// <summary>
        /// Red 102, green 205, blue 170, opaque.
        /// </summary>
        private static Color _MediumAquamarine = (Color)ColorConverter.ConvertFromString("#FF66CDAA");
        public static Color MediumAquamarine
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_3275_1_xaml_color_value")]
            get
            {
                return Colors._MediumAquamarine;
            }
        }
        /// <summary>
        /// Red 0, green 0, blue 205, opaque.
        /// </summary>
        private static Color _MediumBlue = (Color)ColorConverter.ConvertFromString("#FF0000CD");
        public static Color MediumBlue
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_3310_1_xaml_color_value")]
            get
            {
                return Colors._MediumBlue;
            }
        }
        /// <summary>
        /// Red 186, green 85, blue 211, opaque.
        /// </summary>
        private static Color _MediumOrchid = (Color)ColorConverter.ConvertFromString("#FFBA55D3");
        public static Color MediumOrchid
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_3345_1_xaml_color_value")]
            get
            {
                return Colors._MediumOrchid;
            }
        }
        /// <summary>
        /// Red 147, green 112, blue 219, opaque.
        /// </summary>
        private static Color _MediumPurple = (Color)ColorConverter.ConvertFromString("#FF9370DB");
        public static Color MediumPurple
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_3380_1_xaml_color_value")]
            get
            {
                return Colors._MediumPurple;
            }
        }
        /// <summary>
        /// Red 60, green 179, blue 113, opaque.
        /// </summary>
        private static Color _MediumSeaGreen = (Color)ColorConverter.ConvertFromString("#FF3CB371");
        public static Color MediumSeaGreen
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_3415_1_xaml_color_value")]
            get
            {
                return Colors._MediumSeaGreen;
            }
        }
        /// <summary>
        /// Red 123, green 104, blue 238, opaque.
        /// </summary>
        private static Color _MediumSlateBlue = (Color)ColorConverter.ConvertFromString("#FF7B68EE");
        public static Color MediumSlateBlue
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_3450_1_xaml_color_value")]
            get
            {
                return Colors._MediumSlateBlue;
            }
        }
        /// <summary>
        /// Red 0, green 250, blue 154, opaque.
        /// </summary>
        private static Color _MediumSpringGreen = (Color)ColorConverter.ConvertFromString("#FF00FA9A");
        public static Color MediumSpringGreen
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_3485_1_xaml_color_value")]
            get
            {
                return Colors._MediumSpringGreen;
            }
        }
        /// <summary>
        /// Red 72, green 209, blue 204, opaque.
        /// </summary>
        private static Color _MediumTurquoise = (Color)ColorConverter.ConvertFromString("#FF48D1CC");
        public static Color MediumTurquoise
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_3520_1_xaml_color_value")]
            get
            {
                return Colors._MediumTurquoise;
            }
        }
        /// <summary>
        /// Red 199, green 21, blue 133, opaque.
        /// </summary>
        private static Color _MediumVioletRed = (Color)ColorConverter.ConvertFromString("#FFC71585");
        public static Color MediumVioletRed
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_3555_1_xaml_color_value")]
            get
            {
                return Colors._MediumVioletRed;
            }
        }
        /// <summary>
        /// Red 25, green 25, blue 112, opaque.
        /// </summary>
        private static Color _MidnightBlue = (Color)ColorConverter.ConvertFromString("#FF191970");
        public static Color MidnightBlue
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_3590_1_xaml_color_value")]
            get
            {
                return Colors._MidnightBlue;
            }
        }
        /// <summary>
        /// Red 245, green 255, blue 250, opaque.
        /// </summary>
        private static Color _MintCream = (Color)ColorConverter.ConvertFromString("#FFF5FFFA");
        public static Color MintCream
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_3625_1_xaml_color_value")]
            get
            {
                return Colors._MintCream;
            }
        }
        /// <summary>
        /// Red 255, green 228, blue 225, opaque.
        /// </summary>
        private static Color _MistyRose = (Color)ColorConverter.ConvertFromString("#FFFFE4E1");
        public static Color MistyRose
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_3660_1_xaml_color_value")]
            get
            {
                return Colors._MistyRose;
            }
        }
        /// <summary>
        /// Red 255, green 228, blue 181, opaque. It shares red and green with _Bisque and has lower
        /// blue (181 against 196).
        /// </summary>
        private static Color _Moccasin = (Color)ColorConverter.ConvertFromString("#FFFFE4B5");
        public static Color Moccasin
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_3695_1_xaml_color_value")]
            get
            {
                return Colors._Moccasin;
            }
        }
        /// <summary>
        /// Red 255, green 222, blue 173, opaque.
        /// </summary>
        private static Color _NavajoWhite = (Color)ColorConverter.ConvertFromString("#FFFFDEAD");
        public static Color NavajoWhite
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_3730_1_xaml_color_value")]
            get
            {
                return Colors._NavajoWhite;
            }
        }
        /// <summary>
        /// Red 0, green 0, blue 128, opaque: half-intensity blue.
        /// </summary>
        private static Color _Navy = (Color)ColorConverter.ConvertFromString("#FF000080");
        public static Color Navy
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_3765_1_xaml_color_value")]
            get
            {
                return Colors._Navy;
            }
        }
        /// <summary>
        /// Red 253, green 245, blue 230, opaque.
        /// </summary>
        private static Color _OldLace = (Color)ColorConverter.ConvertFromString("#FFFDF5E6");
        public static Color OldLace
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_3800_1_xaml_color_value")]
            get
            {
                return Colors._OldLace;
            }
        }
        /// <summary>
        /// Red 128, green 128, blue 0, opaque: half-intensity red and green, the same level _Gray
        /// uses for all three channels.
        /// </summary>
        private static Color _Olive = (Color)ColorConverter.ConvertFromString("#FF808000");
        public static Color Olive
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_3835_1_xaml_color_value")]
            get
            {
                return Colors._Olive;
            }
        }
        /// <summary>
        /// Red 107, green 142, blue 35, opaque.
        /// </summary>
        private static Color _OliveDrab = (Color)ColorConverter.ConvertFromString("#FF6B8E23");
        public static Color OliveDrab
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_3870_1_xaml_color_value")]
            get
            {
                return Colors._OliveDrab;
            }
        }
        /// <summary>
        /// Red 255, green 165, blue 0, opaque.
        /// </summary>
        private static Color _Orange = (Color)ColorConverter.ConvertFromString("#FFFFA500");
        public static Color Orange
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_3905_1_xaml_color_value")]
            get
            {
                return Colors._Orange;
            }
        }
        /// <summary>
        /// Red 255, green 69, blue 0, opaque. Green is much lower than _Orange's 165, which moves
        /// the hue toward red.
        /// </summary>
        private static Color _OrangeRed = (Color)ColorConverter.ConvertFromString("#FFFF4500");
        public static Color OrangeRed
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_3940_1_xaml_color_value")]
            get
            {
                return Colors._OrangeRed;
            }
        }
        /// <summary>
        /// Red 218, green 112, blue 214, opaque.
        /// </summary>
        private static Color _Orchid = (Color)ColorConverter.ConvertFromString("#FFDA70D6");
        public static Color Orchid
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_3975_1_xaml_color_value")]
            get
            {
                return Colors._Orchid;
            }
        }
        /// <summary>
        /// Red 238, green 232, blue 170, opaque.
        /// </summary>
        private static Color _PaleGoldenrod = (Color)ColorConverter.ConvertFromString("#FFEEE8AA");
        public static Color PaleGoldenrod
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_4010_1_xaml_color_value")]
            get
            {
                return Colors._PaleGoldenrod;
            }
        }
        /// <summary>
        /// Red 152, green 251, blue 152, opaque.
        /// </summary>
        private static Color _PaleGreen = (Color)ColorConverter.ConvertFromString("#FF98FB98");
        public static Color PaleGreen
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_4045_1_xaml_color_value")]
            get
            {
                return Colors._PaleGreen;
            }
        }
        /// <summary>
        /// Red 175, green 238, blue 238, opaque.
        /// </summary>
        private static Color _PaleTurquoise = (Color)ColorConverter.ConvertFromString("#FFAFEEEE");
        public static Color PaleTurquoise
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_4080_1_xaml_color_value")]
            get
            {
                return Colors._PaleTurquoise;
            }
        }
        /// <summary>
        /// Red 219, green 112, blue 147, opaque.
        /// </summary>
        private static Color _PaleVioletRed = (Color)ColorConverter.ConvertFromString("#FFDB7093");
        public static Color PaleVioletRed
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_4115_1_xaml_color_value")]
            get
            {
                return Colors._PaleVioletRed;
            }
        }
        /// <summary>
        /// Red 255, green 239, blue 213, opaque.
        /// </summary>
        private static Color _PapayaWhip = (Color)ColorConverter.ConvertFromString("#FFFFEFD5");
        public static Color PapayaWhip
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_4150_1_xaml_color_value")]
            get
            {
                return Colors._PapayaWhip;
            }
        }
        /// <summary>
        /// Red 255, green 218, blue 185, opaque.
        /// </summary>
        private static Color _PeachPuff = (Color)ColorConverter.ConvertFromString("#FFFFDAB9");
        public static Color PeachPuff
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_4185_1_xaml_color_value")]
            get
            {
                return Colors._PeachPuff;
            }
        }
        /// <summary>
        /// Red 205, green 133, blue 63, opaque.
        /// </summary>
        private static Color _Peru = (Color)ColorConverter.ConvertFromString("#FFCD853F");
        public static Color Peru
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_4220_1_xaml_color_value")]
            get
            {
                return Colors._Peru;
            }
        }
        /// <summary>
        /// Red 255, green 192, blue 203, opaque.
        /// </summary>
        private static Color _Pink = (Color)ColorConverter.ConvertFromString("#FFFFC0CB");
        public static Color Pink
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_4255_1_xaml_color_value")]
            get
            {
                return Colors._Pink;
            }
        }
        /// <summary>
        /// Red 221, green 160, blue 221, opaque. Red and blue are equal, so the hue lies on the
        /// magenta axis.
        /// </summary>
        private static Color _Plum = (Color)ColorConverter.ConvertFromString("#FFDDA0DD");
        public static Color Plum
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_4290_1_xaml_color_value")]
            get
            {
                return Colors._Plum;
            }
        }
        /// <summary>
        /// Red 176, green 224, blue 230, opaque.
        /// </summary>
        private static Color _PowderBlue = (Color)ColorConverter.ConvertFromString("#FFB0E0E6");
        public static Color PowderBlue
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_4325_1_xaml_color_value")]
            get
            {
                return Colors._PowderBlue;
            }
        }
        /// <summary>
        /// Red 128, green 0, blue 128, opaque, slightly below _DarkMagenta's 139 in both red and
        /// blue.
        /// </summary>
        private static Color _Purple = (Color)ColorConverter.ConvertFromString("#FF800080");
        public static Color Purple
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_4360_1_xaml_color_value")]
            get
            {
                return Colors._Purple;
            }
        }
        /// <summary>
        /// Only the red pair is FF: red 255, green 0, blue 0, opaque, the full-intensity red
        /// primary.
        /// </summary>
        private static Color _Red = (Color)ColorConverter.ConvertFromString("#FFFF0000");
        public static Color Red
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_4395_1_xaml_color_value")]
            get
            {
                return Colors._Red;
            }
        }
        /// <summary>
        /// Red 188, green 143, blue 143, opaque.
        /// </summary>
        private static Color _RosyBrown = (Color)ColorConverter.ConvertFromString("#FFBC8F8F");
        public static Color RosyBrown
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_4430_1_xaml_color_value")]
            get
            {
                return Colors._RosyBrown;
            }
        }
        /// <summary>
        /// Red 65, green 105, blue 225, opaque.
        /// </summary>
        private static Color _RoyalBlue = (Color)ColorConverter.ConvertFromString("#FF4169E1");
        public static Color RoyalBlue
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_4465_1_xaml_color_value")]
            get
            {
                return Colors._RoyalBlue;
            }
        }
        /// <summary>
        /// Red 139, green 69, blue 19, opaque.
        /// </summary>
        private static Color _SaddleBrown = (Color)ColorConverter.ConvertFromString("#FF8B4513");
        public static Color SaddleBrown
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_4500_1_xaml_color_value")]
            get
            {
                return Colors._SaddleBrown;
            }
        }
        /// <summary>
        /// Red 250, green 128, blue 114, opaque.
        /// </summary>
        private static Color _Salmon = (Color)ColorConverter.ConvertFromString("#FFFA8072");
        public static Color Salmon
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_4535_1_xaml_color_value")]
            get
            {
                return Colors._Salmon;
            }
        }
        /// <summary>
        /// Red 244, green 164, blue 96, opaque.
        /// </summary>
        private static Color _SandyBrown = (Color)ColorConverter.ConvertFromString("#FFF4A460");
        public static Color SandyBrown
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_4570_1_xaml_color_value")]
            get
            {
                return Colors._SandyBrown;
            }
        }
        /// <summary>
        /// Red 46, green 139, blue 87, opaque.
        /// </summary>
        private static Color _SeaGreen = (Color)ColorConverter.ConvertFromString("#FF2E8B57");
        public static Color SeaGreen
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_4605_1_xaml_color_value")]
            get
            {
                return Colors._SeaGreen;
            }
        }
        /// <summary>
        /// Red 255, green 245, blue 238, opaque.
        /// </summary>
        private static Color _SeaShell = (Color)ColorConverter.ConvertFromString("#FFFFF5EE");
        public static Color SeaShell
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_4640_1_xaml_color_value")]
            get
            {
                return Colors._SeaShell;
            }
        }
        /// <summary>
        /// Red 160, green 82, blue 45, opaque.
        /// </summary>
        private static Color _Sienna = (Color)ColorConverter.ConvertFromString("#FFA0522D");
        public static Color Sienna
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_4675_1_xaml_color_value")]
            get
            {
                return Colors._Sienna;
            }
        }
        /// <summary>
        /// Each channel is C0, or 192, opaque: a neutral gray lighter than _DarkGray (169) and
        /// darker than _LightGray (211).
        /// </summary>
        private static Color _Silver = (Color)ColorConverter.ConvertFromString("#FFC0C0C0");
        public static Color Silver
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_4710_1_xaml_color_value")]
            get
            {
                return Colors._Silver;
            }
        }
        /// <summary>
        /// Red 135, green 206, blue 235, opaque.
        /// </summary>
        private static Color _SkyBlue = (Color)ColorConverter.ConvertFromString("#FF87CEEB");
        public static Color SkyBlue
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_4745_1_xaml_color_value")]
            get
            {
                return Colors._SkyBlue;
            }
        }
        /// <summary>
        /// Red 106, green 90, blue 205, opaque.
        /// </summary>
        private static Color _SlateBlue = (Color)ColorConverter.ConvertFromString("#FF6A5ACD");
        public static Color SlateBlue
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_4780_1_xaml_color_value")]
            get
            {
                return Colors._SlateBlue;
            }
        }
        /// <summary>
        /// Red 112, green 128, blue 144, opaque. Each channel rises by 16 from red to blue, against
        /// 17 in _LightSlateGray.
        /// </summary>
        private static Color _SlateGray = (Color)ColorConverter.ConvertFromString("#FF708090");
        public static Color SlateGray
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_4815_1_xaml_color_value")]
            get
            {
                return Colors._SlateGray;
            }
        }
        /// <summary>
        /// Red 255, green 250, blue 250, opaque.
        /// </summary>
        private static Color _Snow = (Color)ColorConverter.ConvertFromString("#FFFFFAFA");
        public static Color Snow
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_4850_1_xaml_color_value")]
            get
            {
                return Colors._Snow;
            }
        }
        /// <summary>
        /// Red 0, green 255, blue 127, opaque.
        /// </summary>
        private static Color _SpringGreen = (Color)ColorConverter.ConvertFromString("#FF00FF7F");
        public static Color SpringGreen
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_4885_1_xaml_color_value")]
            get
            {
                return Colors._SpringGreen;
            }
        }
        /// <summary>
        /// Red 70, green 130, blue 180, opaque.
        /// </summary>
        private static Color _SteelBlue = (Color)ColorConverter.ConvertFromString("#FF4682B4");
        public static Color SteelBlue
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_4920_1_xaml_color_value")]
            get
            {
                return Colors._SteelBlue;
            }
        }
        /// <summary>
        /// Red 210, green 180, blue 140, opaque.
        /// </summary>
        private static Color _Tan = (Color)ColorConverter.ConvertFromString("#FFD2B48C");
        public static Color Tan
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_4955_1_xaml_color_value")]
            get
            {
                return Colors._Tan;
            }
        }
        /// <summary>
        /// Red 0, green 128, blue 128, opaque: half-intensity green and blue, below _DarkCyan's
        /// 139.
        /// </summary>
        private static Color _Teal = (Color)ColorConverter.ConvertFromString("#FF008080");
        public static Color Teal
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_4990_1_xaml_color_value")]
            get
            {
                return Colors._Teal;
            }
        }
        /// <summary>
        /// Red 216, green 191, blue 216, opaque.
        /// </summary>
        private static Color _Thistle = (Color)ColorConverter.ConvertFromString("#FFD8BFD8");
        public static Color Thistle
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_5025_1_xaml_color_value")]
            get
            {
                return Colors._Thistle;
            }
        }
        /// <summary>
        /// Red 255, green 99, blue 71, opaque.
        /// </summary>
        private static Color _Tomato = (Color)ColorConverter.ConvertFromString("#FFFF6347");
        public static Color Tomato
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_5060_1_xaml_color_value")]
            get
            {
                return Colors._Tomato;
            }
        }
        /// <summary>
        /// The alpha pair here is 00, so the color is fully transparent, unlike every other field,
        /// whose string starts with #FF. Its red, green and blue are each 255, matching _White, so
        /// only the alpha value tells the two apart.
        /// </summary>
        private static Color _Transparent = (Color)ColorConverter.ConvertFromString("#00FFFFFF");
        public static Color Transparent
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_5095_1_xaml_color_value")]
            get
            {
                // Returns the alpha-0 value. A caller that reads only the red, green and blue
                // channels of this color sees the same numbers as White.
                return Colors._Transparent;
            }
        }
        /// <summary>
        /// Red 64, green 224, blue 208, opaque.
        /// </summary>
        private static Color _Turquoise = (Color)ColorConverter.ConvertFromString("#FF40E0D0");
        public static Color Turquoise
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_5130_1_xaml_color_value")]
            get
            {
                return Colors._Turquoise;
            }
        }
        /// <summary>
        /// Red 238, green 130, blue 238, opaque.
        /// </summary>
        private static Color _Violet = (Color)ColorConverter.ConvertFromString("#FFEE82EE");
        public static Color Violet
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_5165_1_xaml_color_value")]
            get
            {
                return Colors._Violet;
            }
        }
        /// <summary>
        /// Red 245, green 222, blue 179, opaque.
        /// </summary>
        private static Color _Wheat = (Color)ColorConverter.ConvertFromString("#FFF5DEB3");
        public static Color Wheat
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_5200_1_xaml_color_value")]
            get
            {
                return Colors._Wheat;
            }
        }
        /// <summary>
        /// All four pairs are FF: alpha 255 with red, green and blue at 255, the opaque counterpart
        /// of _Transparent.
        /// </summary>
        private static Color _White = (Color)ColorConverter.ConvertFromString("#FFFFFFFF");
        public static Color White
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_5235_1_xaml_color_value")]
            get
            {
                return Colors._White;
            }
        }
        /// <summary>
        /// Each channel is F5, or 245, opaque: the lightest neutral gray here, 10 below _White in
        /// every channel.
        /// </summary>
        private static Color _WhiteSmoke = (Color)ColorConverter.ConvertFromString("#FFF5F5F5");
        public static Color WhiteSmoke
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_5270_1_xaml_color_value")]
            get
            {
                return Colors._WhiteSmoke;
            }
        }
        /// <summary>
        /// Red 255, green 255, blue 0, opaque: full red plus full green with no blue.
        /// </summary>
        private static Color _Yellow = (Color)ColorConverter.ConvertFromString("#FFFFFF00");
        public static Color Yellow
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_5305_1_xaml_color_value")]
            get
            {
                return Colors._Yellow;
            }
        }
        /// <summary>
        /// Red 154, green 205, blue 50, opaque.
        /// </summary>
        private static Color _YellowGreen = (Color)ColorConverter.ConvertFromString("#FF9ACD32");
        public static Color YellowGreen
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "MS_5340_1_xaml_color_value")]
            get
            {
                // Like every getter above, this returns the field cached during type
                // initialization, so reading any color never parses a string again.
                return Colors._YellowGreen;
            }
        }
    }
}
