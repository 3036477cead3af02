#pragma warning disable 1591

namespace XrwOtk.Properties {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public class Resources {
        
        /// <summary>
        /// Cache behind IMAGE_PRINT_48_WIN, and only that property's getter writes it. Null means
        /// either that the property has not been read yet or that an earlier decode threw before
        /// the assignment finished. Because the field is static, one decoded array is shared by
        /// every caller for as long as the application domain lives, and nothing in the class ever
        /// clears it.
        /// </summary>
        private static byte[] _IMAGE_PRINT_48_WIN;
        
        /// <summary>
        /// Cache behind IMAGE_RETRY_16, filled on first read and never reset. It is kept apart from
        /// the 24 and 32 caches, so asking for one size never decodes or holds memory for another.
        /// </summary>
        private static byte[] _IMAGE_RETRY_16;
        
        /// <summary>
        /// Cache behind IMAGE_RETRY_24, following the same rule as the other fields: null until the
        /// first successful read of its property, then the same array for good.
        /// </summary>
        private static byte[] _IMAGE_RETRY_24;
        
        /// <summary>
        /// Cache behind IMAGE_RETRY_32, the last of the three retry sizes. Like the others, it is
        /// written only inside its own getter, so code outside this class cannot replace the stored
        /// array.
        /// </summary>
        private static byte[] _IMAGE_RETRY_32;
        
        /// <summary>
        ///   Looks up a localized resource of type System.Byte[].
        /// </summary>
        [global::System.ComponentModel.StockImageSize(System.ComponentModel.StockImageSizeAttribute.StockSize.Stock48)]
        public static byte[] IMAGE_PRINT_48_WIN {
            // Gets the result by lazy decoding: it checks the cache, fills it from the embedded
            // Base64 literal if it is empty, then returns whatever the cache holds. The first call
            // pays the whole decoding cost, and later calls cost only a null check and a field
            // read. The string literal itself stays in the assembly either way, so caching saves
            // repeated decoding work, not storage for the text.
            get {
                // Null is the only signal that decoding is still needed. An array that decoded to
                // zero length would still be non-null, so it would be cached and returned as is
                // rather than decoded again.
                if ((_IMAGE_PRINT_48_WIN == null)) {
                    // Convert.FromBase64String turns every four characters into three bytes, minus
                    // one byte for each trailing '=' pad. For example, 40 characters with no
                    // padding give 30 bytes, and 40 ending in one '=' give 29. If the text were
                    // malformed, FormatException would escape before the assignment, so the field
                    // would stay null and the next read would try again.
                    _IMAGE_PRINT_48_WIN = System.Convert.FromBase64String("Qk02GwAAAAAAADYAAAAoAAAAMAAAADAAAAABABgAAAAAAAAbAAAAAAAAAAAAAAAAAAAAAAAA////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////AAAA////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////AAAAAAAAxsbGAAAAAAAA////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////AAAAAAAAxsbGxsbGtbW1paWllJSUAAAAAAAA////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////AAAAAAAAzs7Ozs7OxsbGxsbGhISEpaWlpaWlpaWllJSUAAAAAAAA////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////AAAAAAAA1tbWzs7Ozs7Ozs7OhISEhISExsbGAAAAAAAApaWlpaWllJSUlJSUAAAAAAAA////////////////////////////////////////////////////////////////////////////////////////////////////////////////////AAAAAAAA5+fn3t7e1tbWxsbGhISEhISExsbGnJyc1tbWpaWlpaWlAAAAAAAApaWlpaWllJSUhISEAAAAAAAA////////////////////////////////////////////////////////////////////////////////////////////////////AAAAAAAA7+/v5+fn5+fnxsbGhISEhISExsbGxsbGxsbGnJyc1tbWpaWllJSUnJyclJSUAAAAAAAApaWllJSUlJSUhISEAAAAAAAA////////////////////////////////////////////////////////////////////////////////////AAAAAAAA7+/v5+fn7+/vxsbGhISEhISEzs7Ozs7OxsbGxsbGxsbGnJyc1tbWpaWlnJyclJSUlJSUlJSUlJSUAAAAAAAAlJSUlJSUlJSUhISEAAAAAAAA////////////////////////////////////////////////////////////////////////AAAA////9/f37+/vxsbGhISEhISE1tbWzs7Ozs7Ozs7OxsbGxsbGxsbGnJyc1tbWpaWllJSUpaWllJSUhISElJSUlJSUhISEAAAAAAAAlJSUlJSUhISEc3NzAAAAAAAA////////////////////////////////////////////////////////////////nJyc9/f3xsbGhISEhISE1tbW1tbWzs7Ozs7Ozs7Ozs7Ozs7Ozs7OxsbGnJyc1tbWnJycpaWllJSUlJSUlJSUlJSUhISElJSUhISElJSUAAAAAAAAhISEhISEhISEc3NzAAAAAAAA////////////////////////////////////////////////////////nJychISEhISE1tbW1tbW1tbW1tbW1tbW1tbWzs7Ozs7Ozs7Ozs7OxsbGnJyc1tbWpaWllJSUpaWllJSUhISElJSUlJSUhISElJSUhISEhISEhISEAAAAAAAAhISEc3Nzc3Nzc3NzAAAAAAAA////////////////////////////////////////////lJSUlJSU3t7elJSU1tbW1tbWzs7O1tbWzs7Ozs7Ozs7Ozs7Ozs7Ozs7OxsbGnJyc1tbWnJycpaWllJSUhISElJSUlJSUhISElJSUhISEhISEhISEhISEhISEc3NzAAAAAAAAc3Nzc3Nzc3Nzc3NzAAAAAAAA////////////////////////////////////lJSU9/f31tbWlJSUzs7O1tbW1tbW1tbW1tbW1tbWzs7Ozs7Ozs7Ozs7OxsbGnJyc1tbWpaWllJSUpaWllJSUhISEhISElJSUhISElJSUhISEhISEhISEc3NzhISEc3Nzc3NzAAAAAAAAc3Nzc3NzY2NjY2NjAAAA////////////////////////////////lJSU9/f33t7elJSU1tbW1tbW1tbW1tbWzs7Ozs7Ozs7Ozs7Ozs7Ozs7Ozs7OnJyc1tbWnJycpaWllJSUhISElJSUlJSUhISElJSUhISEhISEhISEc3NzhISEc3NzhISEc3Nzc3Nzc3NzAAAAAAAAY2NjY2NjAAAA////////////////////////////////lJSU9/f37+/vnJyc1tbW1tbW1tbW1tbWzs7O1tbW1tbWzs7Ozs7Ozs7Ozs7OnJychISExsbGxsbGhISElJSUhISEhISElJSUhISElJSUhISEhISEhISEc3NzhISEc3Nzc3Nzc3Nzc3Nzc3NzY2NjAAAAAAAAAAAA////////////////////////////////lJSU9/f37+/vnJyc1tbW1tbW3t7e1tbW1tbW1tbWzs7Ozs7Ozs7Ozs7O9/f39/f3zs7Oc3NzhISExsbGxsbGhISElJSUhISElJSUhISEhISEhISEc3NzhISEc3NzhISEc3Nzc3Nzc3Nzc3Nzc3NzY2NjY2NjAAAAAAAA////////////////////////////nJyc9/f37+/vnJyc3t7e1tbWzs7O1tbW1tbW1tbWzs7Ozs7O9/f39/f3zs7Ozs7Ozs7Ozs7Ozs7OhISEhISExsbGxsbGhISEhISElJSUhISEhISEhISEc3NzhISEc3Nzc3Nzc3Nzc3Nzc3NzY2Njc3NzY2NjY2NjAAAA////////////////////////////nJyc9/f37+/vnJyc1tbW1tbW1tbW1tbWzs7Ozs7O9/f39/f3xsbGzs7Ozs7OAAD/MQDOzs7Ozs7Ozs7Ozs7OhISEhISExsbGxsbGc3Nzc3NzhISEc3NzhISEc3NzhISEc3Nzc3Nzc3Nzc3Nzc3NzY2Njc3NzY2NjAAAAAAAA////////////////////////nJyc9/f37+/vnJyc1tbW1tbWzs7Ozs7O9/f39/f3xsbGxsbGzs7Ozs7Ozs7Ozs7Ozs7Ozs7Ozs7Ozs7Ozs7Ozs7Ozs7Oc3NzhISExsbGtbW1c3Nzc3Nzc3NzhISEc3Nzc3Nzc3Nzc3Nzc3NzY2Njc3NzY2NjY2NjAAAAhISEAAAA////////////////////nJyc9/f37+/vnJyczs7Ozs7O9/f39/f3xsbGxsbGzs7Ozs7OAP8AAJxjzs7Ozs7Ozs7Ozs7Ozs7Ozs7OxsbGc3NzhISExsbGxsbGhISEc3NzxsbGxsbGc3Nzc3NzhISEc3Nzc3Nzc3Nzc3Nzc3NzY2Njc3NzY2NjAAAAlJSUhISEAAAA////////////////nJyc9/f37+/vnJyc9/f39/f3xsbGxsbGzs7Ozs7Ozs7Ozs7Ozs7Ozs7Ozs7Ozs7Ozs7Ozs7OtbW1c3NzhISExsbGxsbGxsbGxsbGY2NjAAAAhISEhISExsbGtbW1c3Nzc3Nzc3Nzc3Nzc3NzY2Njc3NzY2NjY2NjAAAAxsbGlJSUhISEAAAA////////////nJyc9/f39/f3nJychISExsbGzs7OxsbGzs7Ozs7Ozs7Ozs7Ozs7Ozs7Ozs7Ozs7OtbW1hISEc3Nz1tbWzs7OxsbGxsbGxsbGAAAAAAAAxsbGAAAAxsbGhISEhISExsbGtbW1Y2NjY2Njc3Nzc3NzY2Njc3NzY2NjAAAAxsbGxsbGhISE////////////////nJycnJyc9/f31tbWxsbGhISEc3NzxsbGzs7OxsbGzs7Ozs7Ozs7Ozs7OtbW1hISEc3Nz3t7e1tbW1tbWzs7Ozs7OAAAAAAAAtbW13t7e3t7eAAAAxsbGxsbGtbW1hISEhISExsbGxsbGY2NjY2Njc3NzY2NjY2NjAAAAxsbGhISE////////////////////////////nJycnJyc9/f31tbWxsbGhISEc3NzxsbGzs7Ozs7OtbW1hISEc3Nz3t7e3t7e3t7e1tbW1tbWAAAAAAAAtbW13t7e3t7e3t7e3t7exsbGAAAAxsbGxsbGxsbGtbW1hISEhISExsbGtbW1Y2NjY2NjY2NjAAAAhISE////////////////////////////////////////nJycnJyc9/f31tbWxsbGhISEc3NzhISEhISE3t7e3t7e3t7e3t7e3t7eAAAAAAAAtbW13t7e3t7e3t7e3t7e9/f33t7exsbGAAAAxsbGxsbGxsbGxsbGxsbGtbW1Y2NjY2NjxsbGtbW1Y2NjAAAA////////////////////////////////////////////////////nJycnJyc9/f31tbWxsbGhISEc3Nz3t7e3t7e3t7eAAAAAAAAxsbG3t7e3t7e3t7e3t7e9/f3nDEAnDEA3t7e3t7exsbGAAAAxsbGxsbGxsbGxsbGxsbGxsbGxsbGY2NjY2Nj////////////////////////////////////////////////////////////////////nJycnJyc9/f31tbWxsbGhISEc3NzAAAAxsbG5+fn5+fn5+fn5+fn9/f3nDEA7+/v3t7e3t7e9/f33t7exsbGAAAAxsbGxsbGxsbGxsbGxsbGY2NjY2Nj////////////////////////////////////////////////////////////////////////////////////nJycnJyc9/f31tbWxsbGhISE5+fn5+fn5+fn9/f3nDEAnDEA9/f39/f39/f39/f3nDEA9/f37+/vxsbGAAAAxsbGxsbGY2NjY2Nj////////////////////////////////////////////////////////////////////////////////////////////////////nJycnJyc9/f3hISE5+fn5+fnnDEAnDEA7+/v7+/v9/f3nDEAnDEA9/f39/f39/f39/f39/f3xsbGAAAAY2Nj////////////////////////////////////////////////////////////////////////////////////////////////////////////////////nJycnJychISE7+/v7+/v7+/v9/f3nDEAnDEA9/f39/f39/f39/f3nDEAnDEA9/f39/f3xsbGAAAA////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////hISE7+/v9/f3nDEAnDEA9/f39/f39/f39/f3nDEAnDEA9/f39/f39/f39/f39/f3xsbGAAAAAAAA////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////hISE9/f39/f39/f39/f39/f39/f3nDEA9/f39/f39/f3nDEAnDEA9/f39/f39/f39/f3xsbGAAAAAAAA////////////////////////////////////////////////////////////////////////////////////////////////////////////////hISE9/f39/f3nDEAnDEA9/f39/f39/f39/f39/f3nDEA9/f39/f39/f3nDEA9/f39/f39/f3xsbGhISEAAAAAAAA////////////////////////////////////////////////////////////////////////////////////////////////////////////hISE9/f39/f39/f39/f39/f3nDEAnDEA9/f39/f39/f39/f39/f39/f39/f39/f39/f3hISEhISE////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////hISE9/f39/f3nDEAnDEA9/f39/f39/f39/f39/f39/f39/f39/f39/f3hISEhISE////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////hISE9/f39/f39/f39/f3nDEAnDEA9/f39/f39/f39/f3hISEhISE////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////hISEhISE9/f39/f39/f39/f39/f39/f3hISEhISE////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////hISEhISE9/f39/f3hISEhISE////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////hISEhISE////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////");
                }
                // Returns the cached array itself, not a copy. Any caller that writes into it
                // changes the bytes that every later caller of this property receives. Code that
                // needs an altered version should work on its own copy, for example from Clone.
                return _IMAGE_PRINT_48_WIN;
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Byte[].
        /// </summary>
        [global::System.ComponentModel.StockImageSize(System.ComponentModel.StockImageSizeAttribute.StockSize.Stock16)]
        public static byte[] IMAGE_RETRY_16 {
            // Same lazy pattern as the print getter, but it uses its own cache. Reading this
            // property does nothing to the 24 or 32 caches. The StockSize value on the property
            // (Stock16) matches the number at the end of its name, and the other retry properties
            // follow the same pairing. Code that picks an image by that attribute and code that
            // picks one by property name therefore agree.
            get {
                // The check and the assignment below are the only places this cache is touched.
                // After the first successful decode, this branch is never taken again during the
                // process lifetime.
                if ((_IMAGE_RETRY_16 == null)) {
                    // Decoded only when the field is still null. A decoding exception leaves the
                    // field null and propagates to whoever read the property, and the same literal
                    // is decoded afresh on the next read.
                    _IMAGE_RETRY_16 = System.Convert.FromBase64String("Qk02AwAAAAAAADYAAAAoAAAAEAAAABAAAAABABgAAAAAAAADAAAAAAAAAAAAAAAAAAAAAAAA////////////////////3t7etbW1lJSUlJSUtbW13t7e////////////////////////////////////paWllJSUvb29zs7Ozs7Ovb29lJSUpaWl////////////////////////1tbWjIyMtbW11tbWhGNjcxAQcxAQhGNj1tbWtbW1jIyM1tbW////////////////jIyM1tbWvZyccxAQrTExxkJCtTk5nCkpcxAQvZyc1tbWjIyM////////////nJycvb29vZyclCEh3lJS3lJS3mNj3oyMzkpKxkpKlCEhvZycvb29nJyc////1tbWnJyc1tbWhDk551pa52Nj3oyM73t7797e3nt7zkpKxkpKhDk51tbWnJyc1tbWtbW1vb29hGNjexAQ74SE73t7762t997e9+fn797e79bW1mNjexAQhGNjvb29tbW1nJyc3t7ehDk5xjk595yc9+fn73Nz74SE797e3lJS77W157W1xkJChDk53t7enJycnJyc1tbWcxAQ51JS92Nj95yc9+fn73Nz51pa51JS53t7787OxkpKcxAQ1tbWnJycvb29vb29lEpKxkJC92Nj92Nj95yc9+fn73t751pa762t77W1tTk5jDk5vb29vb293t7enJycpYSEexAQ91pa92Nj92Nj94yM9+/v75SU9+fn92NjexAQpYSEnJyc3t7e////nJycvb29nFpalCEh71pa92Nj92Nj95SU9+/v92NjlCEhnFpavb29nJyc////////////jIyM1tbWnFpacxAQvTk53kpK71pa3nNzcxAQnFpa1tbWjIyM////////////////3t7ejIyMtbW1vZycpVpahCkphCEhpVpavZyctbW1jIyM3t7e////////////////////9/f3ra2tjIyMtbW1zs7Ozs7OtbW1jIyMra2t////////////////////////////////////3t7exsbGlJSUlJSUxsbG3t7e////////////////////");
                }
                // Hands back the shared cached array. Repeated reads return the very same
                // instance, so reference comparisons between two reads of this property are always
                // equal once decoding has succeeded.
                return _IMAGE_RETRY_16;
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Byte[].
        /// </summary>
        [global::System.ComponentModel.StockImageSize(System.ComponentModel.StockImageSizeAttribute.StockSize.Stock24)]
        public static byte[] IMAGE_RETRY_24 {
            // Middle size of the three retry images, tagged Stock24, and it has the same shape as
            // its siblings: check the cache, decode on a miss, return the cached reference.
            // Because each size decodes independently, a caller that only ever shows the 24
            // variant never pays for the 16 or 32 literals being decoded.
            get {
                // A miss happens only on the first read, or on a read after a decode that threw.
                // In either case, the code below runs the whole decode again from the literal.
                if ((_IMAGE_RETRY_24 == null)) {
                    // The decoded length follows from the literal alone and is fixed for a given
                    // build. Every successful call yields an array of identical length and
                    // content, so caching the first result gives the same bytes as decoding each
                    // time would.
                    _IMAGE_RETRY_24 = System.Convert.FromBase64String("Qk32BgAAAAAAADYAAAAoAAAAGAAAABgAAAABABgAAAAAAMAGAAAAAAAAAAAAAAAAAAAAAAAA////////////////////////////////3t7etbW1nJyce3t7e3t7nJycra2t1tbW////////////////////////////////////////////////////////////nJycjIyMnJycvb291tbW5+fn1tbWvb29nJycjIyM////////////////////////////////////////////////nJycnJyc1tbW5+fnvZycrXNzjEJCjEJCrXNzvZyc5+fn1tbWnJycra2t////////////////////////////////////jIyMvb297+/v597etYyMjEJCcxgYjEJCjEJCcxgYjEJCrYSE3tbW5+fn5+fnlJSU////////////////////////////jIyMzs7O7+/vzq2tcxgYjCEhrTExxkJCzkpKxkpKvUJCpSkphCEhcxAQvZyc5+fn5+fnjIyM////////////////////nJycvb297+fnnFpacxAQvTk51lJS1lJS1kpKzkpK3oyMzlJSxkJCvUJCpTExcxAQlEpK3tbWvb29lJSU////////////zs7OnJyc7+/vpWtrjCEh3lJS3lJS3lJS1lJS3nt779bW9/f3zmNjxkpKxkJCvUJCtUJChBgYlFJS5+fnnJycxsbG////////jIyM1tbWxq2tcxAQ3lJS51pa51JS52tr78bG9/f39/f39/f357293oSEzlJSxkJCvUJCtUJCcxAQtZSU1tbWjIyM////3t7enJyc597ecxAQzkJC71pa52tr51pa75yc797e9/f39/f39/f39/f39/f37+fn1nt7xkJCvUJCrTExawgI1s7OnJyc1tbWtbW1vb29tYyMlCEh71pa73Nz9+fn762t51pa51pa54SE787O9/f355SU55yc9+/v9/f31oSExkJCvUJCjCEhtZSUvb29ra2tnJyc1tbWrXNzcxAQ71pa72Nj987O9/f3772951pa51JS3lJS3nNz3mNj1lJS3mtr9+/v797exkpKxkJCrTExlFJS1tbWlJSUjIyM5+fnnCkpzkJC91pa91pa72Nj987O9/f3772951pa51JS3lJS3lJS3lJS1lJS77299/f3zmNjxkpKvUJCjCEh3t7ehISEe3t79/f3nCkpzkJC92Nj91pa91pa72Nj987O9/f3772951pa51JS3lJS3lJS3lJS77299/f31lpazkpKxkpKYwAA5+fne3t7nJyc1tbWrXNzcxAQ92Nj92Nj92Nj91pa91pa78bG9/f3772951JS51pa51JS54SE9/f357W11lJS1kpKtTk5hCkp1tbWlJSUvb29vb29vZSUnCkp/2Nj92Nj92Nj92Nj92Nj91pa78bG9/f3772951JS52tr79bW9/f353Nz3lJS1lJSlCEhrXt7vb29tbW15+fnlJSU597ecxAQ1kJC/2Nj92Nj92Nj92Nj92Nj91pa78bG9/f3772979bW9/f377W13lJS3lJSvUJCcxAQ3tbWnJyc3t7e////lJSU1tbW1r29cxAQ71pa/2Nj92Nj92Nj92Nj92Nj91pa78bG9/f39/f3997e52Nj51JS3lJScxAQxqWl1tbWjIyM////////1tbWlJSU9/f3rXNzjCEh91pa/2Nj92Nj92Nj92Nj92Nj91pa78bG762t73t751pa3lJSjCEhnGNj7+/vnJyczs7O////////////nJycvb297+/vrXNzcxAQzkJC/2Nj92Nj92Nj92Nj92Nj91pa71pa71paxkJCcxAQpWNj7+fnvb29nJyc////////////////////jIyMzs7O9/f31sbGhCEhjCEhvTk551JS71pa71pa3lJSvTk5jCEhexgYzr297+/v1tbWjIyM////////////////////////////jIyMvb299/f37+/vxpycnFJShCEhawgIawgIhCEhnFJSvZSU7+fn7+/v1tbWvb29////////////////////////////////////nJyclJSU1tbW9/f39/f31r29rXNzrXNz1r297+/v7+/v1tbWnJycvb29////////////////////////////////////////////1tbWvb29lJSUvb291tbW5+fn5+fn1tbWvb29nJycjIyMzs7O////////////////////////////////////////////////////////5+fnvb29nJycjIyMjIyMnJycvb293t7e////////////////////////////////");
                }
                // Returns the cached reference. Modifying its bytes affects every later reader of
                // IMAGE_RETRY_24 but leaves the 16 and 32 variants untouched, since those live in
                // separate arrays.
                return _IMAGE_RETRY_24;
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Byte[].
        /// </summary>
        [global::System.ComponentModel.StockImageSize(System.ComponentModel.StockImageSizeAttribute.StockSize.Stock32)]
        public static byte[] IMAGE_RETRY_32 {
            // Largest of the retry images, tagged Stock32, using the same check, decode and return
            // steps as the getters above. The longer literal means a longer one-time decode and a
            // larger array kept alive afterwards, but reads after the first cost the same as for
            // the smaller sizes.
            get {
                // The same null test guards the one-time decode. An array already stored here is
                // never checked or refreshed again, so the content fixed at first read is what
                // callers see for the rest of the process.
                if ((_IMAGE_RETRY_32 == null)) {
                    // The result goes straight into the static field, so it can be reached for the
                    // life of the application domain. It is kept even if the caller that triggered
                    // the decode drops its own reference.
                    _IMAGE_RETRY_32 = System.Convert.FromBase64String("Qk02DAAAAAAAADYAAAAoAAAAIAAAACAAAAABABgAAAAAAAAMAAAAAAAAAAAAAAAAAAAAAAAA////////////////////////////////////////////3t7etbW1nJyclJSUhISEhISEnJyctbW13t7e////////////////////////////////////////////////////////////////////////////////////tbW1jIyMnJycvb29zs7O3t7e5+fn5+fn3t7evb29ra2tpaWljIyMtbW1////////////////////////////////////////////////////////////////tbW1jIyMtbW15+fn5+fn5+fn5+fn5+fn5+fn5+fn5+fn5+fn5+fn5+fn3t7era2tjIyMtbW1////////////////////////////////////////////////////lJSUra2t3t7e7+/v7+/vzr29rXNzjDk5cxgYawgIawgIcxAQhDExpXNzxrW15+fn5+fn3t7era2tlJSU////////////////////////////////////////////jIyMvb297+/v7+/vzq2teyEhcxAQnCkptTk5vUJCxkpKxkJCtTk5rTExlCEhcxAQeyEhvZyc5+fn5+fnvb29jIyM////////////////////////////////////jIyMzs7O7+/v5+fnlEJCexgYtTk51lJS1kpK1kpKzkpKzkpKxkpKxkpKxkJCvUJCvUJCnCkpcxAQhDk53tbW5+fnxsbGjIyM////////////////////////////lJSUvb297+/v3tbWeyEhlCEh3lJS3lJS3lJS1lJS1kpK1kpKzkpKzlJSzkpKxkpKxkJCvUJCvUJCvUJCjCEhcxgYzr295+fnvb29lJSU////////////////////vb29ra2t7+/v5+fnexgYrTEx51JS3lJS3lJS3lJS3lJS1lJS1lpa56Wl78bGzkpKzkpKxkpKxkpKvUJCvUJCvUJClCEhcxgY1s7O5+fnra2ttbW1////////////////jIyM5+fn7+/vjDk5nCkp51pa51pa51JS3lJS3lJS3lJS55SU9+fn9/f3797ezkpKzkpKzkpKxkpKxkpKvUJCvUJCvUJCjCEhhDEx5+fn3t7ejIyM////////////tbW1tbW17+/vxqWlexgY71pa51pa51pa51pa51JS54SE797e9/f39/f39/f39+/v56Wl3nt7zlJSzkpKxkpKxkpKvUJCvUJCvUJCexgYtYyM5+fntbW1tbW1////////jIyM5+fn7+/vexgYzkJC71pa71pa51pa51pa74yM9+/v9/f39/f39/f39/f39/f39/f39/f39+/v3pSUzkpKxkpKxkpKvUJCvUJCpTExcxAQ597e3t7ejIyM////3t7epaWl7+/vzrW1hBgY71pa71pa51pa51pa51pa51pa52Nj76Wl9+fn9/f39/f39/f3787O9+/v9/f39/f35729zlJSxkpKxkpKvUJCvUJCexgYxqWl5+fnpaWl3t7etbW1vb297+/vpWNjrTEx91pa71pa71pa772973t751pa51pa51pa51pa54yM79bW9/f33lJS1lpa57W19/f39/f33pyczkpKxkpKxkpKxkJCnCkplFJS5+fnvb29tbW1nJyc1tbW7+/vjDEx1kpK91pa91pa97W19/f39+/v73t751pa51pa51pa51JS3lJS53t73lJS3lJS1lJS56Wl9/f39+/vzlJSzkpKxkpKxkpKtTk5eyEh5+fn1tbWnJycjIyM5+fn7+/vcxAQ51JS92Nj91pa73Nz9+fn9/f39+/v73t751pa51pa51pa51JS3lJS3lJS3lJS3lJS3lpa9+/v9/f33nt7zkpKzkpKxkpKvUJCcxAQ5+fn5+fnjIyMhISE5+fn9/f3YwAA92Nj92Nj92Nj91pa72tr997e9/f39+/v74yM51pa51pa51pa51JS51JS3lJS3lJS3lJS787O9/f33oyMzkpKzkpKzkpKxkpKYwAA5+fn5+fnhISEhISE5+fn9/f3YwAA92Nj92Nj92Nj91pa91pa72tr997e9/f39+/v74yM51pa51pa51JS51JS3lJS3lJS3lJS787O9/f33oyMzkpKzkpKzkpKxkpKYwAA5+fn5+fnhISElJSU3t7e9/f3cxAQ51JS92Nj92Nj92Nj91pa91pa72tr997e9/f39+/v74yM51pa51pa51JS51JS3lJS3lJS9+/v9/f33nt71kpKzkpKzkpKxkJCcxAQ5+fn3t7elJSUnJyczs7O9/f3jDEx3kpK92Nj92Nj92Nj92Nj91pa91pa72Nj987O9/f39+/v75yc51pa51pa51JS51JS54SE9/f39/f33mNj1lJS1kpKzkpKvUJCeyEh5+fnzs7OnJyctbW1vb299/f3rWtrtTEx/2Nj92Nj92Nj92Nj92Nj91pa91pa72Nj987O9/f39/f375yc51pa51pa51JS787O9/f378bG3lJS1lJS1lJS1kpKpSkplFJS5+fnvb29tbW15+fnnJyc9/f31sbGexAQ/2Nj/2Nj92Nj92Nj92Nj92Nj91pa91pa72Nj987O9/f39/f375yc51pa53t79/f39/f354SE3lJS3lJS1lJS1lJShBgYxq2t5+fnnJyc5+fn////jIyM5+fn9/f3eyEhzkJC/2Nj/2Nj92Nj92Nj92Nj92Nj91pa91pa72Nj98bG9/f39/f377W19+fn9/f379bW51pa3lJS3lJS3lJSvTk5exgY5+fn5+fnjIyM////////vb29tbW19/f3zrW1exAQ/2Nj/2Nj/2Nj92Nj92Nj92Nj92Nj91pa91pa72Nj98bG9/f39/f39/f39+/v52tr51pa51JS3lJS3lJSexgYvZyc7+/vtbW1tbW1////////9/f3jIyM5+fn9/f3lEpKpSkp/2Nj/2Nj/2Nj92Nj92Nj92Nj92Nj91pa91pa72Nj97299/f39/f375SU51pa51pa51pa51JSnCkpjDEx7+/v3t7ejIyM////////////////vb29paWl9/f37+fnhCkprSkp/2Nj/2Nj/2Nj92Nj92Nj92Nj92Nj91pa91pa71pa97W1972971pa71pa51pa51parTExexgY597e7+/vra2tvb29////////////////////nJyctbW19/f3597ehCkpnCEh91pa/2Nj/2Nj92Nj92Nj92Nj92Nj91pa91pa71pa72Nj71pa71pa51palCEheyEh3tbW7+/vvb29lJSU////////////////////////////jIyMxsbG9/f37+/vnFJSexAQxjk592Nj/2Nj92Nj92Nj92Nj92Nj91pa91pa71pa71pavTk5exAQlEpK5+fn7+/vxsbGjIyM////////////////////////////////////jIyMtbW19/f39/f31sbGjDExcwgIpSkpzkJC51JS71pa71pa51JSzkJCpSkpcwgIjDExzrW17+/v7+/vvb29jIyM////////////////////////////////////////////nJycpaWl5+fn9/f39/f33s7OtYyMlDk5hCEhawgIawgIeyEhjDk5tYSE3s7O7+/v7+/v5+fnra2tlJSU////////////////////////////////////////////////////vb29jIyMtbW15+fn9/f39/f39/f39/f39/f37+/v7+/v7+/v7+/v7+/v5+fntbW1jIyMvb29////////////////////////////////////////////////////////////////vb29jIyMnJycvb291tbW3t7e7+/v7+/v3t7e1tbWvb29nJycjIyMtbW1////////////////////////////////////////////////////////////////////////////////5+fnvb29paWllJSUhISEhISElJSUpaWlvb295+fn////////////////////////////////////////////");
                }
                // Returns the shared 32 variant. As with the other properties, callers that need
                // to change pixels or bytes should copy first, so the cached image stays the same
                // for everyone else.
                return _IMAGE_RETRY_32;
            }
        }
    }
}
