/*
 * Exposes four static read-only byte-array properties that each turn one Base64 literal into bytes
 * on the first read and keep the result in a backing field, so every later read returns that same
 * array without decoding again. The properties share no state and need no call order: reading one
 * never decodes another, and a property that is never read is never decoded. Each one carries a
 * StockImageSize attribute naming its stock size, so code that looks the properties up through
 * reflection can pick one by that tag instead of by name. The System namespace is imported for
 * Convert.
 */
using System;
using System.ComponentModel;

namespace XrwOtk.Properties {
    public partial class Resources {
        /// <summary>
        /// The attribute receives a value of the StockSize enum nested in StockImageSizeAttribute
        /// and sits on the property itself as metadata. Reading the property value does not need
        /// it, but reflection can read it back. Among the four properties in this class part, each
        /// stock size appears exactly once: 24, 32 and 48 on the GTK2 ones and 16 on the WIN one.
        /// </summary>
        [StockImageSize(StockImageSizeAttribute.StockSize.Stock24)]
        public static byte[] IMAGE_NETWORK_24_GTK2 {
            // The getter does lazy initialisation. The first call pays for one Base64 decode and
            // every later call is a single null test and a field read. Because the property is
            // static, the backing field it reads must be static too, so the cached array lives for
            // the whole application domain and is never released by this code.
            get {
                // Null is the only marker for "not decoded yet". After a successful decode the
                // field holds a non-null array and this branch is skipped from then on. Nothing in
                // this getter sets the field back to null, so the decode runs at most once per
                // successful initialisation.
                if (_IMAGE_NETWORK_24_GTK2 == null) {
                    // Convert.FromBase64String produces a fresh array whose length is three bytes
                    // per four input characters, less one for each trailing padding character. For
                    // example, an 8-character literal with no padding gives 6 bytes. The literal
                    // is fixed at compile time, so the decoded length and contents are the same on
                    // every run. The assignment happens only after the call returns.
                    _IMAGE_NETWORK_24_GTK2 = Convert.FromBase64String("Qk32BgAAAAAAADYAAAAoAAAAGAAAABgAAAABABgAAAAAAMAGAAAAAAAAAAAAAAAAAAAAAAAA////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////tbW1tbW1tbW1tbW1tbW1tbW1tbW1tbW1tbW1tbW1tbW1tbW1tbW1tbW1tbW1tbW1////////////////////////////////tbW1WmNaUlJSUlJSUlJSUlJSUlJSUlJSUlJSUlJSUlJSUlJSUlJSUlJSUlpa1tbWtbW1////////////////////////////tbW1WmNj1tbW7+/v7+/v7+/v7+/v7+/v7+/v7+/v7+/v7+/v7+/v5+fnWlpa1tbW7+/vtbW1////////////////////////tbW1jIyMtb29rbW1ra2tra2tra2ttb29ra2tvcbGxsbGtb29ra2trbW1jIyMzs7O7+/v5+/vtbW1////////////////////tbW11tbWhIyMhISElJychISElJychISElJycjIyMhISEjIyMnJycjIyMvb29vb295+fn7+/vtbW1////////////////////////tbW1tbW1tbW1Y2Nj5+fn1t7e1t7e1t7e1t7e5+fnWmNjtb29tb29vcbGtbW1tbW1tbW1tbW1////////////////////////////////////////nKWltb29tb29tb29nKWlnKWltb29////////////////////////////////////////////////////ra2ta2trY2NjY2NjY2NjY2NjY2NjY2NjY2NjY2NjWmNjWmNjY2NjpaWl////////////////////////a3NrWlpaWlpaWlpaY2NjtbW1zs7O1tbW1t7e3t7e3t7e3ufn3t7e3t7eztbWztbWtbW1WlpaWlpaWlpaWlpaa2tr////////a2trtbW11tbW1tbWY2NjztbWYzkYYzEQYzEQYzEQYzEQYzEQYzEQYzEQYzEQYzEQxsbGY2Nj1tbW1tbWtbW1a2tr////////pa2tjIyMjIyMjIyMY2tr1tbWWjEIpWMxrWs5rWs5tWs5rWs5rWsxpWMpnFohYzEQxsbGY2NjjIyMjIyMjIyMpa2t////////tbW1a2trY2trY2tra2tr1tbWWjEInFohpWMxpWMxpVoprWs5rWs5pWMxnFopYzEQzs7OY2NjY2NjY2NjY2NjtbW1////////Y2Njtb29xs7Oxs7Oa3Nr1t7eWjEIlFIYlFIYpWs5lEoQnFoprWtCpWtCpWs5YzkYzs7Oa3Nrzs7Ozs7Ovb29Wlpa////////WmNjzs7OYzEQYzEQa3Nz3t7eWjEIlFIhlFIhrXNKnFoplEoYrXNStYRatXtSazkYzs7Oa2trYzEQYzEQvb29Ulpa////////Y2Njzs7OYzEQrWMxc3Nz3t7eWjEIYzEQYzEQYzEQYzEQYzEQYzEQYzkYYzkQWikIzs7Oa3NrnFopYzkQvb29Wlpa////////Y2tr1tbWYzEQnFIhc3tz1tbW3t7e5+fn7+/v7+/v7+/v5+fn3t7e1tbW1tbWzs7OxsbGa3NznGMxa0Ihxr29WmNj////////a2tr1tbWYzkQlFIYlHtje3t7e3t7e3t7e3t7e3t7e3t7c3t7e3t7c3tzc3tzc3tzc3NzjHNjrXtSc0opvb29Y2Nj////////a3Nr1tbWWikIYzkQazkYYzkYa0Iha0IhYzEQtb29Y2tra3Nzxs7OWjEQYzkYa0IhYzkYazkYa0IhWjEQvb29Y2tj////////c3tz3t7e5+fn7+/v9/f37+/v5+fn1tbWzs7Otb29a3Nrc3tz3t7e5+fn7+/v9/f37+/v5+fn1tbWzs7Ovb29a3Nr////////pa2tc3t7e3t7e3t7e3t7e3t7c3t7c3t7c3tzc3NzpaWlpa2tc3t7e3t7e3t7e3t7e3t7c3t7c3t7c3tzc3NzpaWl////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////");
                }
                // The caller receives the cached array itself, not a copy. Writing into the
                // returned bytes therefore changes what every later reader of this property gets.
                // Callers that need to alter the data should copy it first.
                return _IMAGE_NETWORK_24_GTK2;
            }
        }

        /// <summary>
        /// This property is tagged with the 32 stock size. It follows the same decode-once pattern
        /// as the 24 property, with its own backing field and literal, so the two are cached
        /// independently.
        /// </summary>
        [StockImageSize(StockImageSizeAttribute.StockSize.Stock32)]
        public static byte[] IMAGE_NETWORK_32_GTK2 {
            // The getter shares nothing with the other size variants. Reading this property
            // before, after or without reading the others gives the same result.
            get {
                // If an earlier decode threw, the field was never assigned and is still null. In
                // that case this test is true again, and the next read retries the decode instead
                // of returning a half-built value.
                if (_IMAGE_NETWORK_32_GTK2 == null) {
                    // Convert.FromBase64String throws FormatException when the text is not valid
                    // Base64, for example when its length is not a multiple of four or it holds a
                    // character outside the Base64 alphabet. That exception leaves this getter
                    // before the assignment, so the backing field keeps its null value.
                    _IMAGE_NETWORK_32_GTK2 = Convert.FromBase64String("Qk02DAAAAAAAADYAAAAoAAAAIAAAACAAAAABABgAAAAAAAAMAAAAAAAAAAAAAAAAAAAAAAAA////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////c3NzUlpaUlpaUlpaUlpaUlpaUlpaUlpaUlpaUlpaUlpaUlpaUlpaUlpaUlpaUlpaUlpaUlpaUlpaa3Nz////////////////////////////////////////////////c3t7ztbW9/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f3zs7Oe3t7////////////////////////////////////////////////xs7Oc3Nzxs7OlJychIyMc3Nzc3Nzc3Nzc3Nzc3Nzc3NzlJycvcbGrbW1vb29nKWlhIyMvb29hISEzs7O////////////////////////////////////////////////vb29nKWle4SEWlpac3NzWlpac3NzWlpac3NzWlpac3NzWlpaWlpac3NzWlpac3NzjIyMhISEnKWlvb29////////////////////////////////////////////vb297+/v7+/v7+/v3t7e3t7eztbWzs7Ozs7Ozs7Ozs7Ozs7Ozs7Ozs7Ozs7OtbW1tbW1tbW1tbW1tbW1tbW1zs7O////////////////////////////////////////vb297+/v5+/v3t7ezs7Ovb29WlpaWlpaWlpaUlJSUlJSUlJSUlJSUlJSUlpaWlpavb293t7e3t7e3t7ezs7OvcbGvb29////////////////////////////////////////vb29vb29vb29vb29vb29c3Nz7+/v7+/v7+/v7+/v7+/v7+/v7+/v7+/vc3NztbW1tbW1vcbGxsbGztbWvb29////////////////////////////////////////////////////////////////vb29paWltb29zs7OxsbGxsbGzs7Otb29paWlvb29////////////////////////////////////////////////////////////////////////////////////////////vb29pa2t7/f37+/v7+/v7/f3pa2tvb29////////////////////////////////////////////////////////////////////////vb29e3t7Y2trY2tjY2NjY2NjWmNjWmNaWlpaWlpaUlpaUlJSUlJSUlJSUlJSUlJSUlJSUlJSY2Njvb29////////////////////////WmNjSkpKSkpKSkpKSkpKSkpKc3Nzvb293t7e5+fn5+fn7+/v7+/v9/f39/f39/f37+/v7+/v5+fn3ufn3t7e1t7e1tbWxs7OtbW1UlpaSkpKSkpKSkpKUlpa////////Y2tr3t7e9/f39/f39/f39/f3c3tz3t7eWikIWikIWikIWikIWikIWikIWikIWikIWikIWikIWikIWikIWikIWikIWikIWikIxs7OUlpa9/f39/f37+/vY2Nj////////tbW1nJyctb29nJycnJycnJyce3t73t7eWikItWs5tXNCtXNCvXtKvXtKxntKxoRKxoRKvXtKvXNCtXM5tWs5rWsxrWMpWikIxs7OUlpSnJyctb29nJycjIyMvb29vb29vb29jIyMhISEpaWlhISEpaWle4SE3t7eWikIrWs5rWs5tXM5tXNCtXNCtXNCvXNCvXtKvXtCtXNCtXM5tWs5rWsxrWMpWikIxs7OUlpShISEnJycjIyM1tbW3t7ejIyM////////////////Y2Nj7+/vhISE3ufnWikIpWMxrWMxrWMxrWs5tXNCrWs5rWsxtXNCtXNKtXNCrXNCrWs5rWs5pWMxWikIxsbGWlpa7+/vWmNatb29jIyMjIyMvb29////////////////vb29paWlhIyM5+fnWikInFoppVoppVoppVoprXNCrWtCpVoppWMprXNKrXNKrXNCrWtCrWs5pWs5WikIxsbGWmNjnKWlxsbG////////////////////vb29Y2tjWmNaWmNaWlpajJSU5+fnWikIlFIhnFIhnFIhnFIhpWs5rXNCnFopnFIYpWMxrXNKrXNKrXNCrWtCpWs5WikIvcbGY2NjWlpaWlpaUlpaWmNara2t////////a3NztbW11tbW3t7e3ufnjJSU5+fnWikIlFIhlFIhlFIYlFIYnFoxrXNKpWM5lEoQlEoQrXNKrXtSrXtSrXNSrXNKWikIvcbGa2tr3ufn3ufe1t7etbW1Y2Nj////////a2trxsbGWikIWikIWikIlJyc5+fnWikIlFIhlFIhlFIhlFIhlFIhrXNSpWtClFIhjEoYnFoptYRarXtarXtarXtSWikIxsbGa2trWikIWikIWikItbW1WmNa////////a3Nrzs7OWjEIrWMxtWs5lJyc3t7eYzEQYzEQYzEQYzEQYzEQYzEQYzEQYzEIYzEIYzEIYzEIYzEIYzEIWjEIWjEIYzEQxsbGc3NzpWMxpVohYzEQtbW1WmNj////////a3Nzzs7OWjEInFohpWMxlJyc1tbW7+/v9/f39/f39/f39/f39/f39/f37+/v7+/v5+fn3t7e3t7e1tbWzs7Oxs7OvcbGtbW1e3tzpWMxnFopYzEQtbW1Y2Nj////////c3Nzzs7OWjEIlFIYlFIhpXtalJyclJyclJyclJyclJyclJSUlJSUjJSUjJSUlJSUjIyMhIyMhIyMhISEe4SEe4SEe3tze3tzlHNapWtCpWtCYzkYtbW1Y2tj////////c3t7zs7OWjEIlFIhlFIhrXNKnFoplEoYrXtStYRatXtaazkYtbW1Y2tr////////c3t7zs7OWjEIlFIhlFIhrXNKnFoplEoYrXtStYRatXtaazkYtbW1Y2tr////////e3t7zs7OWikIWikIWikIWikIWikIWikIWikIWikIWikIWikItbW1a2tr////////e3t7zs7OWikIWikIWikIWikIWikIWikIWikIWikIWikIWikItbW1a2tr////////hISExs7O7+/v7+/v9/f39/f39/f39/f37+/v5+fn3t7e1tbWtbW1c3tz////////hISExs7O7+/v7+/v9/f39/f39/f39/f37+/v5+fn3t7e1tbWtbW1c3tz////////xsbGe4SEc3t7c3t7c3tzc3tzc3tzc3tzc3tzc3Nzc3Nzc3Nzc3t7vb29////////xsbGe4SEc3t7c3t7c3tzc3tzc3tzc3tzc3tzc3Nzc3Nzc3Nzc3t7vb29////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////");
                }
                // Every call after the first returns the same reference, so two reads compare
                // equal with reference equality. Code may rely on that to use the array as a
                // dictionary key or identity token.
                return _IMAGE_NETWORK_32_GTK2;
            }
        }

        /// <summary>
        /// This property carries the largest of the stock tags in this class part, 48. Its literal
        /// is the longest of the four, so it also costs the most memory once it has been read and
        /// cached.
        /// </summary>
        [StockImageSize(StockImageSizeAttribute.StockSize.Stock48)]
        public static byte[] IMAGE_NETWORK_48_GTK2 {
            // Decoding is deferred to the first read, so an application that only ever uses the
            // smaller variants never allocates this array.
            get {
                // The same null-check guard as the other getters. The work done on the first read
                // scales with the literal length, and reads after that cost the same regardless of
                // size.
                if (_IMAGE_NETWORK_48_GTK2 == null) {
                    // The decoded bytes are stored straight into the static field. No validation
                    // or transformation happens here, so whatever the literal decodes to is
                    // exactly what callers receive.
                    _IMAGE_NETWORK_48_GTK2 = Convert.FromBase64String("Qk02GwAAAAAAADYAAAAoAAAAMAAAADAAAAABABgAAAAAAAAbAAAAAAAAAAAAAAAAAAAAAAAA////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////1tbW1tbW1tbW1tbW1tbW1tbW1tbW1tbW1tbW1tbW1tbW1tbW1tbW1tbW1tbW1tbW1tbW1tbW1tbW1tbW1tbW1tbW1tbW1tbW1tbW1tbW1tbW1tbW1tbW////////////////////////////////////////////////////////////////////////1tbWa3NrY2tra2tra2tra2tra2tra2tra2tra2tra2tra2tra2tra2tra2tra2tra2tra2tra2tra2tra2tra2tra2tra2tra2tra2tra2tra2tra2trY2NjjIyM////////////////////////////////////////////////////////////////////1tbWa3Nr5+/v5+/v5+/v5+/v5+/v5+/v5+/v5+/v5+/v5+/v5+/v5+/v5+/v5+/v5+/v5+/v5+/v5+/v5+/v5+/v5+/v5+/v5+/v5+/v5+/v5+/v5+/v5+/va3Nz////////////////////////////////////////////////////////////////////////jJSUtb29tbW1a2trY2tra2tra2tra2tra2tra2tra2tra2tra2tra2tra2tra2tra2tra2tra2trnKWlc3Nze3t7paWlhISEa2tra2trY2tr1tbWtbW1rbW1////////////////////////////////////////////////////////////////////////tb29e4SEtb29nJycjIyMnJychIyMhIyMhIyMhIyMhIyMhIyMhIyMhIyMjIyMnJycjIyMnJycnJycra2tjIyMpaWlra2tlJycjIyMnJychIyMxsbGe3t7tb29////////////////////////////////////////////////////////////////////////////nJycra2ta2trpa2te3t7pa2te3t7pa2te3t7pa2te3t7pa2te3t7pa2te3t7pa2te3t7pa2te4R7e3t7e3t7pa2te3t7pa2te3t7pa2tjJSUvcbG////////////////////////////////////////////////////////////////////////1tbW1tbW3ufnhIyMa3Nza2tre3t7a2tre3t7a2tre3t7a2tre3t7a2tre3t7a2tre3t7a2tre3t7c3Nze3t7a2tre3t7c3t7e3t7a2tre3t7e3t7lJyc7+/vtb29tb29////////////////////////////////////////////////////////////1tbW7+/v7+/v5+/v5+/v5+/v5+/v7+/v5+fn3t7e1tbWzs7Ozs7Ozs7Ozs7Ozs7Ozs7Ozs7Ozs7Ozs7Ozs7Ozs7Ozs7O1tbW3t7ezs7OvcbG3ufn5+fn5+fn5+fn5+/v7+/vtb29////////////////////////////////////////////////////////1tbW7+/v7+/v5+/v5+/v5+/v5+/v5+fn3t7exsbGe3t7UlpSUlpaUlpaUlpaUlpaUlpaUlpaUlpaUlpaUlpaUlpaUlpSe3t7zs7O3t7exs7Otb29tb29tb29tb29tb29zs7Otb29////////////////////////////////////////////////////////////1tbW7+/v7+/v7+/v7+/v7+/v7+/v5+fn1tbWe4SE3t7e3t7ezs7Ozs7Ozs7Ozs7Ozs7Ozs7Ozs7Ozs7O3t7e1tbWe4SEzs7O3t7e5+fn5+fn3ufn3ufn3t7ezs7Otb29////////////////////////////////////////////////////////////////1tbW1tbW1tbW1tbW1tbW1tbW1tbW1tbW1tbW1tbWrbW1rbW1xs7Ozs7OxsbGxsbGxsbGxsbGzs7OxsbGpaWlpaWltb29xsbGxsbGxsbGxsbGxsbGxsbGtb29tb29tb29////////////////////////////////////////////////////////////////////////////////////////////////////1tbW5+fnxs7Oxs7O5+/v9/f39/f39/f39/f35+/vvcbGzs7O5+fn1tbW////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////1tbW3t7ehIyMvcbGtb29tb29tb29tb29vcbGhIyM3ufn1tbW////////////////////////////////////////////////////////////////////////////////////////////////////////rbW1lJSUlJSUjJSUjJSUjJSUjJSMjJSMjIyMjIyMhIyMhIyMe4SEe4SEe4R7e3t7e3t7e3t7c3t7c3tzc3t7c3t7c3tzc3tzc3Nza3Nza3NzY2Nja2trY2NjY2NjnKWl////////////////////////////////////////////////////////////////lJSU1tbW1tbW1t7e3t7e3t7e3ufe3ufn5+fn5+fn5+fn5+/n5+/v5+/v5+/v5+fn5+fn5+fn5+fn3ufn3ufn3t7e3t7e1t7e1tbW1tbW1tbWra2tY2Njtb29zs7OY2Nj////////////////////////////////////////////////////////////////lJyc1tbWxsbGzs7Ozs7Ozs7Ozs7Ozs7Ozs7O1tbW1tbW1tbW1tbW1tbW1tbW1tbW1tbW1tbW1tbWzs7Ozs7Ozs7Ozs7OxsbGxsbGvb29vb29vb29vb29vb291tbWY2Nj////////////////////////////////////////////////////////////////nJyczs7OWikIYzEQYzEQYzEQYzEQYzEQYzEQYzEQYzEQYzEQYzEQYzEQYzEQYzEQYzEQYzEQYzEQYzEQYzEQYzEQYzEQYzEQYzEQYzEIYzEIWjEIWjEIWjEQ1t7eY2Nj////////////////////////////////////////1tbWa2trUlpaUlpaUlpaWlpalJyczs7OYzEQrWsxrWsxrWs5tWs5tXM5tXNCtXNCvXNCvXtKvXtKvXtKvXtKvXtCvXtCvXNCvXNCtXM5tXM5tWsxrWsxrWMxrWMppWMppVohpVohnFIYWjEI3t7eY2NjUlpaUlpaUlpaUlpae3t7////////////////////1tbWc3Nz1t7e5+/v5+/v5+/vpaWlzs7OYzEQrWMxrWMxrWsxrWs5tWs5tWs5tXM5tXM5tXNCvXNCvXNCtXNCtXNCtXM5tXM5tXM5tWs5tWsxrWsxrWMxrWMppVoppVohpVohnFIYnFIYWjEI5+fna2tr5+/v5+/v5+/vxsbGhISE////////////////////////vcbGjIyMxsbGnKWchIyMpaWl1s7OYzEQpWMppWMxrWMxrWsxrWsxrWsxrWs5rWs5tWs5tXNCtXNCtXM5tWs5tWs5rWs5rWsxrWsxrWMxrWMprWMppVoppVohpVohnFIhnFIYlEoYWjEI5+fna2trrbW1hIyMvcbGe4SEvcbG////////////////////////1tbWlJyce4R7a3NrhIyMpaWl1tbWYzEQpVoppWMppWMppWMppWMxrWMxrWMxrWMxrWMxtWs5rWs5rWs5rWsxrWMxrWsxrWsxrWMxrWMxpWMppWMppVoppVohnFohnFIhnFIYlEoYWjEI7+/va2trc3NzjIyMhISEra2tvcbG////////////////////1tbW7+/v7+/v7+/v5+fn3t7epaWl1tbWYzEInFohnFoppVoppVoppVoppVoppWMppWMppWMprWs5rWs5rWs5rWMxpVoppWMprWMxpWMxpWMxpWMppVoppVopnFopnFohnFIhnFIYlEoYWjEI7+/va3NrrbW1tbW1vcbGvcbGtb29tb29////////////////1tbW7+/v5+/v7+/v3t7evb29nKWl1tbWYzEQnFIhnFIhnFIhnFohnFohnFohnFohnFohnFohpWMppWs5pWMxpWMxnFohnFohpWMppWMxpWMppVoppVopnFopnFohnFIhnFIhlFIYlEoYWjEI7+/va2trvcbG3t7eztbW3t7ezs7OvcbG////////////////////1tbW1tbW1tbW1tbW1tbWpaWl1tbWYzEQlFIYlFIYlFIYlFIYnFIhnFIhnFIhnFIhnFIhnFohpWMxpWMxpWMxnFohnFIYnFIYpWMxnFopnFopnFopnFopnFohnFIhlFIhlFIYlFIYWjEI7+/va3NztbW1vcbGvcbGxsbGtb29tb29////////////////////////////////////////rbW13t7eYzEQlFIYlFIYlFIYlEoYlEoYlEoYlEoYlEoYlEoYlFIYpWMxpWMxnFoxnFohlEoQlEoQnFohnFopnFopnFopnFopnFopnFopnFopnFohlFIhWjEI5+fnc3Nz////////////////////////////////////////////////////////////////rbW13t7eYzEQlFIYlFIYlEoYlFIYlFIYlEoYlEoYlEoYlEoYlEoYnFoxnGMxnFoxnFoplEoYlEoQlEoYnGMxnGMxnGMxnGMxnFoxnFopnFopnFopnFopWjEI5+fnc3Nz////////////////////////////////////////////xsbGc3t7Y2trY2tjY2trrbW15+fnYzEQlFIhlFIhlFIYlFIYlEoYlFIYlFIYlEoYlEoYlEoYnFoppWM5pWMxnGMxnFIhlEoQlEoQnFoxpWM5pWM5pWMxpWMxpWMxpWMxnGMxnFoxWjEI3t7ec3NzUlJSUlJSUlJSY2trvcbG////////////////////////e3t7vcbG5+fn5+fn5+fnrbW15+fnYzEQlFIhlFIhlFIhlFIhlFIYlFIYlEoYlFIYlFIYlEoYnFohpWs5pWM5nGMxnGMxlEoYlEoQlFIYpWtCpWs5pWs5pWs5pWs5pWs5pWM5nGMxWjEI1t7ee3t71t7W1tbWztbOpa2tY2tr////////////////////////e4R71tbWWikIWikIWjEQrbW15+fnYzEQnFIhnFIhlFIhlFIhlFIhlFIhlFIYlFIYlEoYlFIYlFIhpWs5pWs5pWM5pWMxnFIhlEoQlEoQpWM5rXNCpXNCpWtCpWtCpWtCpWtCpWM5WjEI1tbWc3tzWikIWikIYzEQxsbGUlpa////////////////////////hISE1tbWYzEQtWs5tXNCtbW15+fnWjEQlFIhlFIhlFIhlFIhlFIhlFIhlFIhlFIYlFIYlFIYlEoYpWs5pWM5nGM5nGMxnFopjEoYjEoYlFIhpXNKpXNCpXNCpWtCpWtCpWtCnGM5WjEIzs7Oe3t7rWsxpWMpWjEIvcbGUlpa////////////////////////hIyE1tbWYzEQrWs5rXNCtbW15+fnYzEQYzEIYzEIYzEIYzEIYzEIYzEIYzEIYzEIYzEIYzEIYzEIYzEIYzEIYzEIYzEIYzEIWjEIWjEIWjEIWjEIWjEIWjEIWjEIWjEIWjEIWjEIYzkYxs7Oe3t7rWsxpWMpWjEIvcbGUlpa////////////////////////jIyM1tbWYzEQpWMxrWs5tbW19/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f37+/v7+/v7+/v5+/v5+fn5+fn3t7e3t7e1t7e1tbW1tbWzs7Ozs7Oxs7Oxs7OvcbGe4R7rWs5pWMxWjEIvcbGWmNa////////////////////////jJSM3t7eYzEQnFoppVoprZR7tbW1tbW1tbW1rbW1rbW1ra2tra2tra2tpa2tpa2tpaWlpaWlnKWlnKWlnJycnJycnJyclJyclJSUlJSUlJSUjJSUhIyMhIyMhIyMhIyMhIyMhIyMhISEe4SElHtarWs5pWM5WjEIvcbGY2Nj////////////////////////lJSU3t7eYzEQlFIhnFIhnFIhnFIhpWs5rXNCnFopnFIYpWMxrXNKrXNKrXNCrWtCpWs5WjEIvca9Y2tj////////lJSU3t7WYzEQlFIhnFIhnFIhnFIhpWs5rXNCnFopnFIYpWMxrXNKrXNKrXNCrWtCpWs5WjEIvb29Y2tj////////////////////////lJyc3t7eYzEQlFIhlFIhlFIYlFIYnGMxrXNKpWMxlEoQlEoYrXNKrXtSrXtSrXNKrXNKWjEIvca9a2tr////////lJyc3t7eYzEQlFIhlFIhlFIYlFIYnGMxrXNKpWMxlEoQlEoYrXNKrXtSrXtSrXNKrXNKWjEIvb29a2tr////////////////////////nJyc3t7eYzEQlFIhlFIhlFIhlFIYlFIhrXNSpWtClFIhjEoYnFoptYRarXtarXtarXtSWjEIvb29a3Nr////////nJyc3t7eYzEQlFIhlFIhlFIhlFIYlFIhrXNSpWtClFIhjEoYnFoptYRarXtarXtarXtSWjEIvb29a3Nr////////////////////////nKWl3t7eYzEQYzEQYzEQYzEQYzEQYzEQYzEQYzEIYzEIYzEIYzEIYzEIYzEIWjEIWjEIYzkYvb29c3Nz////////nKWl3t7eYzEQYzEQYzEQYzEQYzEQYzEQYzEQYzEIYzEIYzEIYzEIYzEIYzEIWjEIWjEIYzkYvb29c3Nz////////////////////////pa2lztbW7+/v9/f39/f39/f39/f39/f39/f37+/v5+fn5+fn3t7eztbWztbWzs7OvcbGvcbGpa2thISE////////pa2lztbW7+/v9/f39/f39/f39/f39/f39/f37+/v5+/n5+fn3t7eztbWztbWzs7OvcbGvcbGpa2thISE////////////////////////1tbWpa2tlJyclJyclJyclJyclJyclJSUjJSUjIyMjIyMjIyMhIyMjIyMhISEe4SEe4SEhIyMhIyMzs7O////////1tbWpa2tnKWcnKWclJyclJyclJyUlJSUjJSUjJSMjJSMjIyMhIyMhIyEhISEe4SEe4SEe4R7hIyMzs7O////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////");
                }
                // As with the other variants, the returned array is shared by every caller for the
                // lifetime of the process.
                return _IMAGE_NETWORK_48_GTK2;
            }
        }

        /// <summary>
        /// This is the only property in this class part with the WIN suffix, and the only one
        /// tagged with the 16 stock size. A reflection lookup by tag across these four properties
        /// therefore lands on it for the 16 size and on a GTK2 property for the other three sizes.
        /// </summary>
        [StockImageSize(StockImageSizeAttribute.StockSize.Stock16)]
        public static byte[] IMAGE_NETWORK_16_WIN {
            // It uses the same lazy pattern as the GTK2 getters but its own backing field, so
            // decoding it has no effect on the GTK2 caches and the reverse holds too.
            get {
                // On the first read the field is null and the decode runs. On the second read the
                // field is already set, so the method goes straight to the return.
                if (_IMAGE_NETWORK_16_WIN == null) {
                    // This is the shortest of the four literals, so it yields the smallest array.
                    // Its decoded length follows the same rule of three bytes per four characters
                    // less padding.
                    _IMAGE_NETWORK_16_WIN = Convert.FromBase64String("Qk02AwAAAAAAADYAAAAoAAAAEAAAABAAAAABABgAAAAAAAADAAAAAAAAAAAAAAAAAAAAAAAA////////////////////////////////////////////////////////////////////////////hISEhISE////////AAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAA////////hISEhISEAP//AISEhISEhISExsbGAP8AhISEhISEhISEhISEhISEhISEAAAA////xsbGxsbGAP//AISExsbGhISE////////////////////////////hISEAAAA////////////xsbGhISE////hISEAAAAAAAAAAAAAAAAAAAAAAAAAAAAhISEAAAA////////AAAAAAAAAAAAAAAAhISExsbGxsbGxsbGxsbGxsbGxsbGxsbGAAAA////////hISExsbGAP8AhISEhISEhISE////QkIAY2MAY2MAY2MAY2MAxsbGAAAA////////hISE////////////////hISE////QkIAhIQAhIQAhIQAY2MAxsbGAAAA////////hISEAAAAAAAAAAAAAAAAhISE////QkIA//8AhIQAhIQAY2MAxsbGAAAA////////hISExsbGxsbGxsbGxsbGhISE////QkIAQkIAQkIAQkIAQkIAxsbGAAAA////////hISE////YwAAhAAAhAAAhISE////////////////////////////AAAA////////hISE////YwAA/wAA/wAAhAAAhISEhISEhISEhISEhISEhISEhISEhISE////////hISE////YwAA//8A/wAA/wAAhAAAxsbGAAAA////////////////////////////hISE////YwAAYwAAYwAAYwAAYwAAxsbGAAAA////////////////////////////hISE////////////////////////////AAAA////////////////////////////////hISEhISEhISEhISEhISEhISEhISEhISE////////////////////////");
                }
                // The cached array is returned by reference and is shared with every other caller
                // of this property.
                return _IMAGE_NETWORK_16_WIN;
            }
        }
    }
}
