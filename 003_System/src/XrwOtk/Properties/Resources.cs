/*
 * Holds four images as Base64 text baked into static property getters, and turns each into a byte
 * array only when its property is first read. Every public property has its own private static
 * field that starts null; the getter checks that field, runs Convert.FromBase64String if it is
 * still empty, stores the result and hands back the stored array. The properties share no state
 * and need no call order, so any one can be read first and reading one never decodes another. Each
 * property also carries a StockImageSize attribute whose StockSize member matches the number at
 * the end of the property name.
 */
namespace XrwOtk.Properties
{
    using System;
    using System.ComponentModel;

    /// <summary>
    /// A class with only static members, reached through the type name as Resources.IMAGE_ERROR_48
    /// and so on. It is not declared static, so new Resources() still compiles, but such an
    /// instance has no data or behaviour of its own.
    /// </summary>
    public partial class Resources
    {
        /// <summary>
        /// The attribute is fixed metadata on the property. Code that looks it up through
        /// reflection, for example with GetCustomAttributes, sees Stock48 here. The member name and
        /// the property suffix agree, 48 and 48, and changing one without the other would leave
        /// them giving different sizes for the same image.
        /// </summary>
        [StockImageSize(StockImageSizeAttribute.StockSize.Stock48)]
        public static byte[] IMAGE_ERROR_48
        {
            // Every call after the first returns the very same array object, not a copy. A caller
            // that writes into the returned bytes therefore changes the image that all later
            // readers of IMAGE_ERROR_48 receive.
            get
            {
                // A null reference is the only signal for not yet decoded. Any non-null array,
                // even an empty one, would be treated as finished and returned as is.
                if (_IMAGE_ERROR_48 == null)
                {
                    // Base64 turns every four text characters into three bytes, less one byte for
                    // each trailing padding sign, so the array length follows from the string
                    // length alone. If the text were malformed, FromBase64String would throw
                    // FormatException before the assignment. The field would then stay null, and
                    // the next read would try again and throw again.
                    _IMAGE_ERROR_48 = Convert.FromBase64String("Qk02GwAAAAAAADYAAAAoAAAAMAAAADAAAAABABgAAAAAAAAbAAAAAAAAAAAAAAAAAAAAAAAA////////////////////////////////////////////////tcbnGDm9GDm9GDm9GDm9GDm9GDm9GDm9EDm9GDm9EDm9GDm9EDm9GDm1GDm9GDm1GDm9GDm9GEK9GDm9GDm9GDm9GDm9tcbn////////////////////////////////////////////////////////////////////////////////////////////tcbnGEK9IUK1ABjGACG9ACG9ACG9ACG9ACG1ACG9ACG1ACG9ACG9ACG1ACG9ACG9ACG9ACG9ACG9ABi9ABi9ACG9ACG1ACG1GEK9tcbn////////////////////////////////////////////////////////////////////////////////////tcbnGDm9GEK1ACG9ABi9ACG9ACG9ACG9ACG9ACG9ACG9ACG9ACG9ACG1ACG9ACG9ACG9ACHGACG9ACm9ACHGACG9ACHGABi9ACG9ACG1CDm1tcbn////////////////////////////////////////////////////////////////////////////xs7vGDm1ITm9ACm9ACG9ACHGCCm9CCm9ACm9ACm9ACm9ACm9CCm9ACm9CCm9ACm9ACm9CCm9CCm9CCG9CCm9CCm9CCm9CCm9ACG9ACG9ABi9ACG1GDm9tc7n////////////////////////////////////////////////////////////////////tc7nEDG1GDG1ACG9ACHGACG9CCnGACm9ACm9CCm9CDG9CCm9CDG9CCm9ADHGCCm9ACm9CCm9CCm9ADG9ADG9ACm9CDG9CCm9CCm9ACm9ACm9ACG9ACG9ACG9CDm1vc7v////////////////////////////////////////////////////////////tcbnGDm9EDGtACG9ADHGACHGACHGACm9ADG9ADG9CCm9CCm9CCm9CCm9ACnGCCm9CCm9CDG9CCm9ADG9ACm9ACm9CCm9CCm9CCm9CDG9ACm9ACm9CCHGACG9ACG9ACG9CDm1tcbn////////////////////////////////////////////////////tcbnGEK9IUK9ACG9ADHGCCm9ADHGADG9ECm9CDG9CDG9ADm9CDHGCDG9ACm9ADG9ACm9ACnGACm9CCm9CCm9CCm9CCnGADHGCDG9CCnGCDG1CDG9ADG9CCnGCDHGABi9ACG9ACG9GELGtcbn////////////////////////////////////////////xs7vGDm1IUK1ACG9ADHGCDHGADG9CCm9ACm9ADHGACnGACnGACm9CDG9ADm9CDG9ADHGCDHGEDHGCCm9CDHGADHGADHGADG9CCm9CCm9CCm9ACnGCDG9ADG9CCnGCDHGCCnGCDHGACG9ACG9GDm9tcbn////////////////////////////////////tcbnGDm9GEK1ACG9CDHGADHGACnGCDnGCCm9ADG9ACnGACnGACnGACm9CDG9CDG9CDG9ADHGCDG9EDHGCDHGEDHGADG9CDHGADG9CCnGCCm9CCm9ACnGCCm9ADG9CCnGCDHGADHGCDHGACG9ACnGGEK9GDm9tcbv////////////////////////////tcbnGDm9CCm9ADHGCDnGADHGCDnGCDnGCDHGEDG9CDHGIULWIWveIULWADHGADm9ADm1ADHGEDHGEDHGEDHGCDG9ADHGCDm9CDG9CDHGCCm9ADHGADHGIULWIWveIULWEDm9ACnGCCnGCDHGCDnGEDHGCCm9CDG1ACm1tcbv///////3////////////vcbnGDm9GDm9CDnGCDHGCDnGCDHGACnGADHOOVLOIWvnvcbv///3///3///3tcbvITm9IULGADHGCDnGEDHGCDnGCDnGCDnOCDm9ADnOADHGGELGGDnGpb3n///v///3///31t7vOVrOEDm9ADHGCDm9CDm9EDnGADm9ADm9GDm9tcbv////////////tcbvGDm9GEK9GDm9CDm9CDHGCDnGCDnGADHGACnOIWvezufv///3///3///3///39//3ztbvIUK9ADHGCDHGCDHGCDnGCDnOCDnGCDHGADHGADHGGELGrb3n///39//3///3///3///31t7vOVrOADG9CDm9CDm9EDnGADG9ADm9GDnGEDm9tcbv////vc7vIUK9IULGEDG9EDHGCDnGCDnGCDnGCDHGEDnOEDnOvcbv///3///3///3///39//3///39//3xtbvCDHGCDnGADnGCDnGCDnGCDnGCDHGCDHGCCnGvc73///3///3///3///3///3///3///3xtb3CDnGCDnOCDnOCDnGCDnGCDnGCDHGKUK9IUK9tcbvEDm9ADHGCDnGADnGEDnGEDnOEDnGCDnGCELGIUrOIWPe///3///3///3///39//3///3///3///3///3xs7vGELGIULGADHOCDnGCDnGEELOCDHGrcb3///3///39//3///3///3///3///3///39//3IWPeCDHOEDnGAELOGDnGGDnGEELGADHGADnOEDm9EDm9ADnGADnGCDnOEDnOEDnOEDnOEDnGCELGIUrGhKXv///3///3///3///3///3///3///3///3///3///3xtbvGELGADHOCDnGADHGEELGtcbv///39//3///3///3///3///3///39//3///3///3hKXnEDHGEDHOADnOGDnGEDnGEDnGADHOADnGEDG9EDG9ADnOEELOCELGEELOEELGEELOEELOCDnOCErOOYTe///3///3///3///39//3///3///3///3///3///3///3xtbvIUrOGErGGELGxs7v9//3///3///3///3///3///3///3///3///3///3///3GGPnCELOCELOEELGGELOEELOEELOCELGCELOEDm9GEK9ADnGEELOEErOEErOEELOEELOEErOEELWEELOEErOhKXv///3///3///3///3///3///3///3///39//3///3///3tc7vGELGtcbv///3///3///3///3///3///3///3///3///3///3///3jKXvCDnOCELGEELOEELOGErOEELWEErOEELOEELOGDm9GDm9EELOEELOEErOEELOEELOEErOEELOEELOEELWEELOEErOhKXv///3///3///3///3///39//3///3///39//3///3///3rcb3///3///3///3///3///3///3///3///3///3///3///3hJzvEErOGFLWCELOCErGEELOEELOEELOEErOEELOCELOGELGEEK9EErWGErOEErOEErOGErOEErOEErOEErWGELOGELWGELOAELWhK3v///v///3///3///3///3///3///3///39//3///3///3///3///3///3///3///3///3///3///39//3///vnLXnEELGEErWGFLOCErWEErWGErOCELOEErOEErOEErOEErOGDm9GDm9GFLWGErWEFLWEErOGErWEErOGErWEFLOEFLOEFLOEErWAELWAErWjKXv///v///39//3///3///39//3///3///3///39//3///3///3///3///3///3///3///3///3///vlK3vAELOCErWCFLOCErWGErOEFLWGErOEFLOCFLOGErWEFLWGErWGEK9GEK9GFLWGFLWEErOEFLWGErOEErOEErWGFLOEFLOEFLOEErOGFLWGFLOAELWjLXv///3///3///3///39//3///3///3///3///3///3///3///3///3///3///3///3///3jK3vGErOEFLWEErWCErWEErWGFLOEErWGFLOCFLOEErOGErWEFLWEErWGEK9GEK9GFLWGFLWEFLWGFLWEFLOGFLWGFLWEFLOEFLOEFLWGFLWGErWGFLWGFLWGFLWlLXn9//3///3///3///3///3///3///3///39//3///3///3///3///3///3///3pb3nAErOEFLWCFLWGErWEFLOEFLWGFLWGFLWGFLOEFLWEFLWGFLWGFLWGFLWGEK9GEK9GFLeIVrWEFLWGFrWGFLWGFrWGFrWEFLWIVrWIVLWEFrWGFLWIVLWEFLWEFLOEFLejLXv///3///3///3///3///3///3///3///3///3///3///3///3///3lLXnCFLGGFLeEFLWIVLWCFLWCFreGFLWGFLWIVLWCFLWGFLWGFLWGFrOIVLeGFLWGEK9EEK9IVLeGFLeEFLWGFLWGFrWGFLWGFrWEFLWIVLWGFLWEFLWGFLWGFLWEFLWEFLOEFLWCErWlKXn///3///3///3///3///3///3///3///3///3///3///3lLXnCErGEFLeEFreGFLWGFLWIWPeCFrWIVLWGFLWIVLeCFLWGFLWGFLWIVrWGFLeGFreGEK9GEK9GFreGGPWGFrWGFrWGFrWGFreGFrWIVrWEFreIVrWGFrWGFrWIVrWGFrWGFLOIWPWIWPWvc7v///3///3///3///3///3///3///3///3///3///39//3ztb3EFLWIWveEFreGFreGGPeIWPWGFreGFLWGFrWIVLWGFLeEFreCFreIVrOGFrWGFrWGEK9GELGGFrWGGPeGFreIWPWIVreGGPWGFreIVrWGGPWIVrWEGPWGFrWGFrWGFrWGFrWGFLWvdb3///3///39//3///3///3///3///3///3///39//3///3///3///3ztb/GGPeIWvnEFreEFLeIWPWGGPeIWPWGFLWGFrWIVLWIVLWGFLeIVrWGFreGGPWGDnGGEK9GGPeGGPWGGPWGFreGGPWGFrWGGPWIWPWIVrWGGPeIWPWEFrWGFrWGFrWGGPextb3///3///3///3///3///39//3///3///3///3///3///3///3///3///3///3ztb3GGPeIWvnEFreIWPeGGPWIWPeGFreGGPWGFLWGFrWGFLWIWPWGGPeIWPeGEK9GELGGGPeGGPeIWPeIWPWIWPeGGPeGGPeGGPeIWPWGGPWIVrWEGPeEFrWEFrOtc73///3///39//3///3///3///3///39//3///3///3///3///39//3///3///39//3///3ztb3IWPeEFrnEFreIWPWGGPeGGPeIWPeGFreIWPeGFLWGFLWIWPeGGPeGEK9GELGIWveIWvnGGPeIWveIWPeGGvWGGPeIWPeGGPeGGPeGGPeEFreKWvextb3///3///3///3///39//3///3///39//3///3///3///3///3///3///3///3///3///3///3///3ztb3GGPeEFLeEFrnGGPWIWPeGGPeGGPnGFreGGPnGGPeIWvnIWveGEK9GEK9IWveIWvnIWPeGGPeIWPeGGveGGvWIWveGGPeGFreGGPeMWvextb3///39//3///3///3///3///39//3///3///3///3///3///3///3///39//3///3///3///3///3///39//3ztb3MXPeEFreGGPeGGPWGFrnGFreGFreGFreIWPeIWveIWvnGEK9GELGIWvnIXPeIWveIWveIWveGGveIWveIWveKXPWKWveGGPWpcb3///3///3///3///3///3///39//3///39//3///3nL3vjK3v///3///39//3///3///39//3///3///39//3///3///3ztb3MWveEFreIWvnGGveIWveIWvnKWvnGGveIWvnKWveGELGEELGKXPnIXPnIWveIWvnIXPeIWveIWveGGveMXPWMWvnpcb3///3///3///39//3///3///3///3///3///3///3pcbvIWveIWvWnL33///3///3///3///3///3///3///3///3///39//3///3ztb3OXveEGveIWvnIXPnGGvnIXPeGGvnKXPnKXPnEEK9EDnGKXPnIXPnKWveIWveIXPnIWveIXPeGGveMXPWMXPe///3///3///3///3///3///3///39//3///3///3pcbvIWveKXvnKXPeGGvWnL33///3///39//3///3///3///3///3///3///3///39//3MXvnGGveIWvnGGveIWvnGHPnIWvnKXPnKXPnEDm9EELGIXPnGHP3IXPnIWveIXPeIXPnIWveGHPnMXvWKYT3///3///39//3///3///3///3///3///3///3nL33KXveKXvnKXPeKXvnKXveGGvejLX3///3///3///3///39//3///3///3///3///3///3OXveGHPnIWvnIXPnIWvnIWvnIXvvGHPvGHP3UnPGxs7vMULGIXvvIXvvIXPnIWveIWveKXvnKXPnIXPnnMbv///3///3///3///3///3///3///3///3nMbvGGveKXPnKXveKXvnKXPeKXPnKXveEGvenL33///3///3///3///3///3///3///3///3pc73IWvnKXPnIXPnKXPvIXvvKYTvIXP3GHv3KUrGxs7n////xtbvIUrGIXPvIXv3IXPnKXvnKXPeKXPnIXPnOa33nMb3///3///3///3///3///3///3nL3vIXPnKXPnIXPnKXPnIXPnKXveKXvnIXPnKXveEGvnnMbv///3///3///39//3///3///3pc73Oa33KXPnIXPnKXPnIXPnIYTvIXvvKXP/KVLGvcbn////////////vcbvGEq9KYTvIXvvIXPnKXvnKXPeKXPnKXPnOa33nMbvztb35+/35+/3lL33KYzvMXveIXPnKXPnKXveMXveIXPnKXvvIXvnKXPnIXveKXPeIXvvKYzvhK3vztb35+/35+/3rc7vOaX/OYTnKXPnIXvnKXPnKYzvIXvvGHv3IUK9vcbv////////////////////ztbvKULOKYTvKXvvIYTvKXPnIXvnKXvnKXPnKXvnKYzvOa3/Oa33KYTvGHPvKXvnIYTnKXvvMXvnKXvnKXvnKXvnKXvnIXvnMYTnMYTnMXveIXvnKYzvOa3/Oa33KYTvIXvvIXvnIXPnKXPvKXPnKYz3IYTvIXv3CDnG1tbv////////////////////////////ztbvCDnGKYT3KYTvIXvvKYTvIXvnKXPnKXveKXvnMXvnMYTnMYTnGHPnIYTnIXvnKXvnKXvnKXvvKXvnKXvnKXvnKXvnMYTnMYTeMYTnIXPnIXvnMXvnMYTvMYTvIXPnIXvnIXvvIXPnKYzvKYz3IYTvCDHGvcbn////////////////////////////////////xtbvGErGKYT3KYTvIXvvKYTvKXvvIYTvIXvvIXvnIXvvIYTnKYTvKXvnKXvnKXvnKYTvKXvnKYTvKYTvKXvvKYTnKXvnIXvnMYTnMYTeKXvvIXvvKXvnKXvnIXvnKXvvKXvvKYz3KYz3KXv3GErGzs7v////////////////////////////////////////////xsbnKUrOKYT3IYz/KYTvKXvvKXvvKXvvKYTvIXvvIXvnIXvvKYTnMYTvKYTnKYTvKXvnMYTvKXvnMYTvKXvnMXvvKYTvMXvnKYTvKYTnMYTnKYTvKYTnMYTvKYTvMYT3KYz3KYz3IUrGvcbn////////////////////////////////////////////////////xsbvKUrGIYz3IYz3IYTvKXvvKXvvKXvvKXvvIXvvIXvvMYTnMXvvMYTnKYTvKXvvKYTvKXvvMYTvKXvvKYTvKXvnKXvvKYTnKXvvKYTnMXvvKYTnKXvvMYz3MYz3KYz3IUrGvcbn///////////3////////////////////////////////////////////////zs73KULGIZT/IYz3KYTvKYTvMYTvMYTvMYTvMYTvKYTvKYTvMYTvKYTvKYTvMYTnKYTvKYTnKYTvKYTnKYTvKYTvKYTvMYTvIYTnKYTvKYTvMYz/MYz/KYz/EDm1xs73////////////////////////////////////////////////////////////////////1t73MULGIYz3IYz/KYTvKXvvKYTvMYTvKYTvKYTvMXvvKYTvKYTvMYTvKYTvMYTvKYTvKXvvMYTvKYTvMYTvKXvnKYTvKYTvMYTvMZT3MZT3MZT3GEq1zs73////////////////////////////////////////////////////////////////////////////1t73IULGOZT3IYz3MYTvKYTvMXvvKYTvMYTvKYTvMYTvKYTvMYTvKXvvMYTvKYTvMYTvMYTvMYTvMYTvKYTnMYTvMXvvMZT3MZT3KYzvGEq9xsb3////////////////////////////////////////////////////////////////////////////////////tcbnIVLWMZT3IYz3KYTvKYTvKYTnMYTvKYTvKXvvKYTvKYTvKYTvKYTvKYTvKYTvKXvvKYTvKYTvKXvvKYTnMYTvMZT3KYz3IVLGzs73////////////////////////////////////////////////////////////////////////////////////////////xs7nMULOMYT3ObX/Oa3/Oa3/Qq3/QqX/Qq3/Qq3/QqX/Qq3/Qq3/QqX/Oa3/Oa33Oa33Qq3/Oa33Oa3/ObX/MYT3WnPOxsb3////////////////////////////////////////////////////////////////////////////////////////////////////xs7nGFLGGEq9GFK9GFLGGFLGGFLGGFLGGFLGGFLGGFLGGFLGGFLGGFLGIUrGIVLGIVLGGErOEFLGEEq9WnvOxs73////////////////////////////////////////////////////");
                }
                // On the first call this is the array just decoded above. On every later call it
                // is the one stored earlier, so two reads give references for which
                // ReferenceEquals is true.
                return _IMAGE_ERROR_48;
            }
        }

        /// <summary>
        /// Tags the smallest generic-file variant with Stock16, matching the 16 in its name. Of the
        /// three file images, this is the one whose attribute value is Stock16.
        /// </summary>
        [StockImageSize(StockImageSizeAttribute.StockSize.Stock16)]
        public static byte[] IMAGE_FILEGENERIC_16
        {
            // Same lazy pattern as the error image: test the cache, fill it on the first call,
            // then return it. The array returned is shared by every caller.
            get
            {
                // The first read finds null and decodes. Every later read finds the stored array
                // and skips straight to the return, so the Base64 conversion cost is paid on first
                // use only.
                if (_IMAGE_FILEGENERIC_16 == null)
                {
                    // The decoded bytes are kept in _IMAGE_FILEGENERIC_16 and not in a local
                    // variable, which is what lets later calls skip this line. Assigning to a
                    // local instead would decode again on every read.
                    _IMAGE_FILEGENERIC_16 = Convert.FromBase64String("Qk02AwAAAAAAADYAAAAoAAAAEAAAABAAAAABABgAAAAAAAADAAAAAAAAAAAAAAAAAAAAAAAA////xs7Oe4R7a2tra2tra2tra2tra2trY2trY2trY2trY2trc3t7xsbG////////////e4SE7+/v9//39//39//39//39//39//39//39//39//39/f3c3t7////////////c3Nz9//37+/v7+/v7+/v7+/v7+/v9/f37+/v9/f37+/v9//3a3Nz////////////c3t79//37+/v7+/v7+/v7+/v9/f37+/v9/f39/f39/f39//3c3Nz////////////e4SE9//37+/v7+/v7+/v7+/v7+/v9/f37+/v9/f37+/v9//3c3t7////////////e4SE9//37+/v3ufn5+/v3ufn7+/v7+/v7+/v7+/v7+/v9//3e4R7////////////jIyM9//33ufn7+/v5+fn7+/v5+fn7+/v3ufn7+/v7+/v9//3hISE////////////jIyM9//37+/v5+fn5+fn5+fn3ufn3ufn3ufn3ufn5+fn9//3hIyE////////////jJSU9//37+/v7+/v5+fn3ufn3ufn1t7e3ufn1t7e3ufn9//3jIyM////////////lJyc9//37+/v3ufn7+/v3ufn1t7e3t7e1t7e1t7e1t7e9//3jJSU////////////lJyc9//39/f37+/v7+/v3ufn3ufn1t7e1t7WztbWztbO3t7elJyc////////////paWl9//37+/v9/f37+/v7+/v1t7e3t7evca9pa2ttbW11t7WpaWl////////////paWl9//39/f37+/v9/f37+/v3ufn1t7evcbG9/f39/f3ra2t3t7e////////////pa2t9//39/f39/f37+/v9/f37+/v5+fn1t7e9/f3pa2tzs7O////////////////pa2t7+/v9//39//39//39//39//39//35+fnpaWlxsbG////////////////////3ufntb29rbW1rbW1rbW1rbWtrbWtrbW1xsbG3t7e////////////////////");
                }
                // Returns the cached array. Trace: the first call stores the array in the field
                // and returns it; a second call finds the field non-null, skips the branch and
                // returns that same instance.
                return _IMAGE_FILEGENERIC_16;
            }
        }

        /// <summary>
        /// Stock24 marks the middle generic-file size. Its attribute value is the only thing
        /// besides the name that sets it apart from the 16 and 32 properties.
        /// </summary>
        [StockImageSize(StockImageSizeAttribute.StockSize.Stock24)]
        public static byte[] IMAGE_FILEGENERIC_24
        {
            // The getter reads and writes only _IMAGE_FILEGENERIC_24, so filling this cache has no
            // effect on the other three fields.
            get
            {
                // The same null test as the other getters. The field starts null, so the first
                // read always enters the branch.
                if (_IMAGE_FILEGENERIC_24 == null)
                {
                    // The text is decoded into a new array, which is kept in the field for every
                    // later call. A malformed string would throw here and leave the field null.
                    _IMAGE_FILEGENERIC_24 = Convert.FromBase64String("Qk32BgAAAAAAADYAAAAoAAAAGAAAABgAAAABABgAAAAAAMAGAAAAAAAAAAAAAAAAAAAAAAAA////////////////////////////////////////////////////////////////////////////////////////////////////////nJyce3t7c3tzc3Nzc3Nzc3Nzc3Nzc3Nza3Nza3Nza3Nza3Nza3Nza3Nza3Nza3Nza3Nza3NzhISE////////////////////hISE9/f39//39//39//39//39//39//39//39//39//39//39//39//39//39//39//39/f3c3tz////////////////////e4R79//39/f37+/v9/f37+/v9/f37+/v9/f37+/v9/f37+/v9/f37+/v9/f37+/v9/f39//3e3t7////////////////////e4SE9//37+/v9/f37+/v9/f37+/v9/f37+/v9/f37+/v9/f37+/v9/f39/f39/f39/f39//3e4SE////////////////////hIyM9//37+/v7+/v7+/v7+/v9/f37+/v9/f37+/v9/f39/f39/f39/f39/f39/f39/f39//3hIyM////////////////////hIyM9//37+/v7+/v7+/v7+/v7+/v9/f37+/v9/f37+/v9/f37+/v9/f39/f39/f39/f39//3hIyM////////////////////jIyM9//37+/v7+/v7+/v7+/v7+/v7+/v7+/v7+/v9/f37+/v9/f37+/v9/f37+/v9/f39//3hIyM////////////////////jJSU9//37+/v7+/v7+/v7+/v7+/v7+/v7+/v7+/v7+/v7+/v7+/v9/f37+/v9/f37+/v9//3jIyM////////////////////jJSU9//37+/v7+/v7+/v7+/v7+/v7+/v7+/v7+/v7+/v7+/v7+/v7+/v7+/v7+/v9/f39//3jJSU////////////////////lJyc9//37+/v7+/v7+/v7+/v5+fn7+/v5+fn7+/v7+/v7+/v7+/v7+/v7+/v7+/v7+/v9//3lJyc////////////////////nJyc9//37+/v7+/v7+/v7+/v7+/v5+fn7+/v5+fn7+/v5+fn7+/v7+/v7+/v7+/v7+/v9//3lJyc////////////////////nKWl9//37+/v7+/v7+/v7+/v7+/v7+/v5+fn5+/v5+fn7+/v5+fn7+/v5+fn7+/v5+fn9//3nJyc////////////////////nKWl9//37+/v7+/v7+/v7+/v7+/v5+fn7+/v5+fn7+/v5+fn7+/v5+fn7+/v5+fn5+fn9//3nJyc////////////////////paWl9//37+/v7+/v7+/v7+/v7+/v7+/v5+fn7+/v5+fn5+fn5+fn5+fn3ufn3t7ezs7O9/f3nJyc////////////////////pa2t9//39/f37+/v7+/v7+/v7+/v5+fn7+/v5+fn5+fn5+fn3t7e1tbWxsbGtb291tbWtbW1paWl////////////////////pa2t9//37+/v9/f37+/v7+/v7+/v7+/v5+fn7+/v5+fn5+fnxsbG3t7exsbGxs7O1t7etbW11tbW////////////////////pa2t9//39/f37+/v9/f37+/v7+/v7+/v7+/v5+fn5+fn5+fntb299/f37+/v5+fnztbWpaWl7+/v////////////////////ra2t9//37+/v9/f37+/v9/f37+/v7+/v5+fn7+/v5+fn5+fnxsbG9/f33ufn1t7epa2t1t7e////////////////////////pa2t9//37/f39/f39/f37+/v9/f37+/v7+/v5+fn5+fn3ufn3t7e7+/v3t7etbW1vcbG////////////////////////////rbW19//39/f37/f37+/v9/f37+/v7+/v5+fn7+/v5+fn5+fn5+/v1t7etbW1zs7O////////////////////////////////vb299//39//39//39//39//39//39//39//39//39/f33ufn1t7erbW11t7e////////////////////////////////////3ufnvb29tbW1tbW1tbW1rbW1rbW1rbW1rbW1rbW1rbW1tb29zs7O7+/v////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////");
                }
                // Returns the shared 24 array. Changes a caller makes to its bytes persist for all
                // later readers.
                return _IMAGE_FILEGENERIC_24;
            }
        }

        /// <summary>
        /// Stock32 pairs with the 32 suffix, the largest size tag among the generic-file
        /// properties.
        /// </summary>
        [StockImageSize(StockImageSizeAttribute.StockSize.Stock32)]
        public static byte[] IMAGE_FILEGENERIC_32
        {
            // Follows the same check, decode, store and return sequence as the three getters
            // above, against its own field.
            get
            {
                // Null here means the 32 variant has not been read successfully before. Reading
                // the 16 or 24 properties does not change this.
                if (_IMAGE_FILEGENERIC_32 == null)
                {
                    // The Base64 text is decoded once and the resulting array is kept, so repeated
                    // reads of this large image cost only a field load and a null comparison.
                    _IMAGE_FILEGENERIC_32 = Convert.FromBase64String("Qk02DAAAAAAAADYAAAAoAAAAIAAAACAAAAABABgAAAAAAAAMAAAAAAAAAAAAAAAAAAAAAAAA////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////nJyce3t7c3tzc3tzc3tzc3Nzc3Nzc3Nzc3Nzc3Nzc3Nzc3Nza3Nza3Nza3Nza3Nza3Nza3Nza3Nza3Nza3Nza3Nza3NzhISE////////////////////////////////hISE9/f39//39//39//39//39//39//39//39//39//39//39//39//39//39//39//39//39//39//39//39//39/f3c3tz////////////////////////////////e4R79//39/f37+/v9/f37+/v9/f37+/v9/f37+/v9/f37+/v9/f37+/v9/f37+/v9/f37+/v9/f37+/v9/f37+/v9//3e3t7////////////////////////////////e4SE9//37+/v9/f37+/v9/f37+/v9/f37+/v9/f37+/v9/f37+/v9/f37+/v9/f37+/v9/f39/f39/f39/f39/f39//3e4SE////////////////////////////////hIyM9//39/f37+/v9/f37+/v9/f37+/v9/f37+/v9/f37+/v9/f37+/v9/f39/f39/f39/f39/f39/f39/f39/f39//3e4SE////////////////////////////////hIyM9//37+/v7+/v7+/v9/f37+/v9/f37+/v9/f37+/v9/f37+/v9/f39/f39/f39/f39/f39/f39/f39/f39/f39//3hISE////////////////////////////////hIyM9//37+/v7+/v7+/v7+/v7+/v7+/v9/f37+/v9/f37+/v9/f37+/v9/f39/f39/f39/f39/f39/f39/f39/f39//3hIyM////////////////////////////////hIyM9//37+/v7+/v7+/v7+/v7+/v7+/v7+/v7+/v7+/v9/f37+/v9/f37+/v9/f37+/v9/f39/f39/f39/f39/f39//3hIyM////////////////////////////////jIyM9//37+/v7+/v7+/v7+/v7+/v7+/v7+/v7+/v7+/v7+/v7+/v7+/v9/f37+/v9/f37+/v9/f37+/v9/f37+/v9//3hIyM////////////////////////////////jJSU9//37+/v7+/v7+/v7+/v7+/v7+/v7+/v7+/v7+/v7+/v7+/v7+/v7+/v7+/v7+/v9/f37+/v9/f37+/v9/f39//3jIyM////////////////////////////////jJSU9//37+/v7+/v7+/v7+/v7+/v7+/v7+/v7+/v7+/v7+/v7+/v7+/v7+/v7+/v7+/v7+/v7+/v7+/v9/f37+/v9//3jJSU////////////////////////////////lJSU9//37+/v7+/v7+/v7+/v7+/v7+/v7+/v7+/v7+/v7+/v7+/v7+/v7+/v7+/v7+/v7+/v7+/v7+/v7+/v7+/v9//3jJSU////////////////////////////////lJyc9//37+/v7+/v7+/v7+/v5+fn7+/v5+fn7+/v7+/v7+/v7+/v7+/v7+/v7+/v7+/v7+/v7+/v7+/v7+/v7+/v9//3lJSU////////////////////////////////lJyc9//37+/v7+/v7+/v7+/v7+/v5+fn7+/v5+fn7+/v7+/v7+/v7+/v7+/v7+/v7+/v7+/v7+/v7+/v7+/v7+/v9//3lJyc////////////////////////////////lJyc9//37+/v7+/v7+/v7+/v7+/v7+/v5+fn7+/v5+fn7+/v5+fn7+/v7+/v7+/v7+/v7+/v7+/v7+/v7+/v7+/v9//3lJyc////////////////////////////////nJyc9//37+/v7+/v7+/v7+/v7+/v7+/v7+/v5+fn7+/v5+fn7+/v5+fn7+/v5+fn7+/v7+/v7+/v7+/v7+/v7+/v9//3lJyc////////////////////////////////nKWl9//37+/v7+/v7+/v7+/v7+/v7+/v7+/v7+/v5+fn7+/v5+fn5+/v5+fn7+/v5+fn7+/v5+fn7+/v5+fn7+/v9//3nJyc////////////////////////////////nKWl9//39/f37+/v7+/v7+/v7+/v7+/v7+/v7+/v7+/v5+fn7+/v5+fn7+/v5+fn7+/v5+fn7+/v5+fn5+fn5+fn9//3nJyc////////////////////////////////paWl9//37+/v9/f37+/v7+/v7+/v7+/v7+/v7+/v7+/v7+/v5+fn7+/v5+fn5+fn5+fn5+fn3ufn3t7ezs7Ovb299/f3nJyc////////////////////////////////pa2t9//39/f37+/v9/f37+/v7+/v7+/v7+/v7+/v5+/v5+fn7+/v5+fn5+fn5+fn3t7e1tbWxsbGtb29ra2tvb291tbWtbW1////////////////////////////////pa2t9//37+/v9/f37+/v9/f37+/v7+/v7+/v7+/v7+/v7+/v5+fn7+/v5+fn5+fnxsbG3t7e1tbWxsbGxs7O1t7etbW11tbW////////////////////////////////pa2t9//39/f39/f39/f37+/v9/f37+/v7+/v7+/v7+/v7+/v7+/v5+fn5+fn5+fntb299/f39/f37+/v5+fnztbWpaWl7+/v////////////////////////////////ra2t9//37/f39/f37+/v9/f37+/v9/f37+/v7+/v7+/v7+/v5+fn7+/v5+fn5+fnxsbG9/f39/f33ufn1t7epa2t1t7e////////////////////////////////////pa2t9//39/f37/f37/f39/f39/f37+/v9/f37+/v7+/v7+/v7+/v5+fn5+fn3ufn1tbW9/f37+/v3t7erbW1zs7O////////////////////////////////////////rbW19//39/f39/f39/f37/f37+/v9/f37+/v9/f37+/v7+/v5+fn7+/v5+fn5+fn3t7e7+/v3t7etbW1vcbG////////////////////////////////////////////rbW19//39/f39/f39/f39/f39/f39/f39/f37+/v9/f35+/v7+/v5+fn7+/v9/f35+/v1t7etbW1zs7O////////////////////////////////////////////////vb299//39//39//39//39//39//39//39//39//39//39//39//39//39/f33ufn1t7erbW11t7e////////////////////////////////////////////////////3ufnvb29tbW1tbW1tbW1tbW1tbW1rbW1rbW1rbW1rbW1rbW1rbW1rbW1rbW1tb29zs7O7+/v////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////");
                }
                // Hands back the cached 32 array. It is the same reference on every call after the
                // first, and callers share it rather than owning a private copy.
                return _IMAGE_FILEGENERIC_32;
            }
        }
    }
}
