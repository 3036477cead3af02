/*
 * Exposes four static byte-array properties, each backed by a private static field that starts out
 * null and is filled the first time its getter runs, by passing a Base64 string literal to
 * Convert.FromBase64String. Later reads skip the decoding and return the same array again, so each
 * literal is decoded once per process unless decoding fails. The properties do not depend on one
 * another: they can be read in any order, and reading one never decodes the others. Each property
 * also carries a StockImageSize attribute whose StockSize member matches the number at the end of
 * the property's name.
 */
namespace XrwOtk.Properties
{
    /// <summary>
    /// The class declares no instance members, so everything is reached through the type name, and
    /// an instance of it would give access to nothing.
    /// </summary>
    public class Resources
    {
        /// <summary>
        /// Cache behind IMAGE_NO_48: null means the literal has not been decoded yet. After the
        /// first successful read it holds the decoded array for the rest of the program, because
        /// nothing here ever sets it back to null.
        /// </summary>
        static byte[] _IMAGE_NO_48;

        /// <summary>
        /// Attaches the Stock48 member to the property as metadata. It has no effect on what the
        /// getter returns and is visible only to code that reads attributes through reflection.
        /// </summary>
        [System.ComponentModel.StockImageSize(System.ComponentModel.StockImageSizeAttribute.StockSize.Stock48)]
        public static byte[] IMAGE_NO_48
        {
            // Each read runs a check-then-fill sequence: test the cache field, decode into it if
            // it is empty, then return it. On the first read the Base64 text is turned into bytes,
            // and every read after that just returns the field.
            get
            {
                // The null test is the only thing that marks first use. If FromBase64String throws
                // a FormatException on malformed text, no assignment happens, the field stays
                // null, the exception reaches the caller, and the next read attempts the decode
                // again instead of caching a failure.
                if (_IMAGE_NO_48 == null)
                    _IMAGE_NO_48 = System.Convert.FromBase64String(
@"Qk02GwAAAAAAADYAAAAoAAAAMAAAADAAAAABABgAAAAAAAAbAAAAAAAAAAAAAAAAAAAAAAAA////////////////////xsbGpaWljIyMe3t7e3t7e3t7e3t7e3t7e3t7e3t7e3t7e3t7e3t7e3t7e3t7e3t7e3t7e3t7e3t7e3t7e3t7e3t7e3t7e3t7e3t7e3t7e3t7e3t7e3t7e3t7e3t7e3t7e3t7e3t7e3t7jIyMra2txsbG////////////////////////////////3t7ejIyMra2tzs7O5+fn9/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f35+fnzs7Ora2tjIyM3t7e////////////////////vb29lJSU3t7e9/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f31tbWjIyMxsbG////////////3t7elJSU7+/v9/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f37+/vlJSU3t7e////////jIyM3t7e9/f39/f39/f39/f37+/vtbW1paWljIyMe3t7e3t7e3t7e3t7e3t7e3t7e3t7e3t7e3t7e3t7e3t7e3t7e3t7e3t7e3t7e3t7e3t7e3t7e3t7e3t7e3t7e3t7e3t7e3t7e3t7e3t7lJSUpaWlvb297+/v9/f39/f39/f39/f31tbWjIyM////xsbGra2t9/f39/f39/f39/f31tbee4SMUnu1QnveKXv3IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/MXvvQnvWWnute4SM3t7e9/f39/f39/f39/f3paWlzs7OpaWlzs7O9/f39/f39/f33t7ee4SMMXveIXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/OXvee4SM1tbe9/f39/f39/f3xsbGtbW1jIyM5+fn9/f39/f37+/ve4SMOXveKXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/GHv/GHP/GHv/IXv/KYT/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/KXv/MXvee4SM7+/v9/f39/f33t7elJSUe3t79/f39/f39/f3vb29WnutIXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/KXv/IXv/IXv/KYT/QpT/Y6X/SpT/IXv/GHv/KYT/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/KXv/IXv/IXv/IXv/IXv/Unu1tbW19/f39/f39/f3e3t7e3t79/f39/f39/f3paWlQnvWIXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/Upz/nMb/3u//rdb/QpT/GHv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/KYT/IXv/IXv/IXv/IXv/QnvepaWl9/f39/f39/f3e3t7e3t79/f39/f39/f3lJSUMXvvIXv/IXv/KXv/KYT/GHv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/KYT/Upz/nM7/5/f/9///9///tdb/SpT/GHP/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/GHv/IXv/IXv/IXv/IXv/KXv3jIyM9/f39/f39/f3e3t7e3t79/f39/f39/f3e3t7IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/GHv/OYz/lMb/5/f/9///9///9///9///hL3/KYT/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/e3t79/f39/f39/f3e3t7e3t79/f39/f39/f3e3t7IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/GHP/QpT/xuf/9///9///9///9///9///vd7/Y6X/IXv/GHv/KXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/e3t79/f39/f39/f3e3t7e3t79/f39/f39/f3e3t7IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/GHP/QpT/zuf/9///9///9///9///9///9///lMb/KYT/GHP/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/e3t79/f39/f39/f3e3t7e3t79/f39/f39/f3e3t7IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/GHv/OYz/nMb/7/f/9///9///9///9///9///vd7/Upz/IXv/GHv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/e3t79/f39/f39/f3e3t7e3t79/f39/f39/f3e3t7IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/KYT/Wpz/vd7/9///9///9///9///9///3u//nMb/UpT/IXv/GHP/GHv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/e3t79/f39/f39/f3e3t7e3t79/f39/f39/f3e3t7IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/GHv/IXv/jMb/9///9///9///9///9///9///5/f/nMb/Upz/MYT/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/e3t79/f39/f39/f3e3t7e3t79/f39/f39/f3e3t7IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/KXv/GHv/GHv/Y6X/xt7/9///9///9///9///9///9///5/f/xt7/pc7/a6X/MYz/GHv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/e3t79/f39/f39/f3e3t7e3t79/f39/f39/f3e3t7IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/OYz/c63/xt7/9///9///9///9///9///9///9///9///xt7/c63/MYT/EHP/GHP/IXv/IXv/IXv/IXv/IXv/IXv/e3t79/f39/f39/f3e3t7e3t79/f39/f39/f3e3t7IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/GHv/GHv/GHv/GHv/GHv/GHv/GHv/GHv/EHP/KXv/Y6X/vdb/9/f/9///9///9///9///9///9///9///xt7/e7X/SpT/MYT/KXv/IXv/IXv/IXv/IXv/IXv/e3t79/f39/f39/f3e3t7e3t79/f39/f39/f3e3t7IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/GHv/GHv/MYT/c63/xt7/9///9///9///9///9///9///9///9///3u//xt7/jL3/SpT/IXv/IXv/IXv/IXv/IXv/e3t79/f39/f39/f3e3t7e3t79/f39/f39/f3e3t7IXv/IXv/IXv/IXv/IXv/GHv/IXv/SpT/e7X/lMb/lMb/lMb/lMb/lMb/lMb/lMb/lMb/jL3/jL3/nM7/zuf/9///9///9///9///9///9///9///9///9///9///5/f/nMb/SpT/KYT/IXv/IXv/IXv/e3t79/f39/f39/f3e3t7e3t79/f39/f39/f3e3t7IXv/IXv/IXv/IXv/IXv/IXv/SpT/nMb/5/f/9///9///9///////////////////////////////9///////9///9///9///9///9///9///9///9///9///9///9///5/f/lMb/Qoz/GHv/IXv/IXv/e3t79/f39/f39/f3e3t7e3t79/f39/f39/f3e3t7IXv/IXv/IXv/IXv/IXv/SpT/nMb/5/f/9///9///9///9///9///////////////////////////////9///9///9///9///9///9///9///9///9///9///9///9///9///1uf/Upz/GHP/IXv/IXv/e3t79/f39/f39/f3e3t7e3t79/f39/f39/f3e3t7IXv/IXv/KXv/GHv/IXv/hLX/5/f/9///9///9///9///////9///////////////////////9///9///9///9///9///9///9///9///9///9///9///9///9///////9///3u//WqX/EHP/IXv/KXv/e3t79/f39/f39/f3e3t7e3t79/f39/f39/f3e3t7IXv/IXv/KXv/GHv/GHv/e7X/zuf/1uf/5/f/9///9///9///9///9///9///9///9///9///9///9///9///9///9///9///9///9///9///9///9///9///9///////9///1u//Wpz/GHP/IXv/KXv/e3t79/f39/f39/f3e3t7e3t79/f39/f39/f3e3t7IXv/IXv/IXv/IXv/KYT/Y6X/nMb/pc7/1uf/9///9///9///9///9///9///9///9///9///9///9///9///9///9///9///9///9///9///9///9///9///9///////9///1u//Wpz/GHP/IXv/KXv/e3t79/f39/f39/f3e3t7e3t79/f39/f39/f3e3t7IXv/IXv/IXv/KYT/WqX/rc7/1uf/3u//7/f/9///9///9///9///9///9///9///9///9///9///9///9///9///9///9///9///9///9///9///9///9///9///////9///1u//Wpz/GHP/IXv/KXv/e3t79/f39/f39/f3e3t7e3t79/f39/f39/f3e3t7IXv/IXv/GHP/OYz/rdb/9///9///9///9///9///9///9///9///9///9///9///9///9///9///9///9///9///9///9///9///9///9///9///9///9///9///////9///1u//Wpz/GHP/IXv/KXv/e3t79/f39/f39/f3e3t7e3t79/f39/f39/f3e3t7IXv/IXv/GHP/Qoz/pc7/zuf/zuf/3u//7///9///9///9///9///9///9///9///9///9///9///9///9///9///9///9///9///9///9///9///9///9///9///////9///1u//Wpz/GHP/IXv/KXv/e3t79/f39/f39/f3e3t7e3t79/f39/f39/f3e3t7IXv/IXv/IXv/KYT/Qoz/Qoz/Upz/lL3/3u//9///9///9///9///9///9///9///9///9///9///9///9///9///9///9///9///9///9///9///9///9///9///////9///1u//Wpz/GHP/IXv/KXv/e3t79/f39/f39/f3e3t7e3t79/f39/f39/f3e3t7IXv/IXv/KYT/IXv/GHP/IXv/Y6X/tdb/7/f/9///9///9///9///9///9///9///9///9///9///9///9///9///9///9///9///9///9///9///9///9///9///////9///1u//Wpz/GHP/IXv/KXv/e3t79/f39/f39/f3e3t7e3t79/f39/f39/f3e3t7IXv/IXv/KXv/GHv/IXv/c63/1uf/9///9///9///9///9///9///9///9///9///9///9///9///9///9///9///9///9///9///9///9///9///9///9///9///9///9///3u//Wpz/GHP/IXv/KXv/e3t79/f39/f39/f3e3t7e3t79/f39/f39/f3e3t7IXv/IXv/KXv/GHv/IXv/hL3/3u//5+//5+//7/f/9///9///9///9///9///9///9///9///9///9///9///9///9///9///9///9///9///9///9///9///9///9///////1uf/Upz/GHP/IXv/KXv/e3t79/f39/f39/f3e3t7e3t79/f39/f39/f3e3t7IXv/IXv/IXv/IXv/IXv/SpT/Y6X/Y6X/hLX/xt7/9///9///9///9///9///9///9///9///9///9///9///9///9///9///9///9///9///9///9///9///9///9///5/f/nMb/Qoz/GHv/IXv/IXv/e3t79/f39/f39/f3e3t7e3t79/f39/f39/f3e3t7IXv/IXv/IXv/KYT/IXv/GHP/GHP/MYz/e7X/zuf/9///9///9///9///9///9///9///9///9///9///9///9///9///9///9///9///9///9///9///9///9///5/f/nMb/UpT/KYT/IXv/IXv/IXv/e3t79/f39/f39/f3e3t7e3t79/f39/f39/f3e3t7IXv/IXv/IXv/IXv/IXv/GHP/OYz/nMb/3vf/9///9///9///9///9///9///9///9///9///9///9///9///9///9///9///9///9///9///9///9///9///5/f/nMb/SpT/IXv/IXv/IXv/IXv/IXv/e3t79/f39/f39/f3e3t7e3t79/f39/f39/f3e3t7IXv/IXv/IXv/IXv/IXv/GHP/Upz/zuf/9///9///9///9///9///9///9///9///9///9///9///9///9///9///9///9///9///9///////9///5/f/nMb/SpT/IXv/IXv/IXv/IXv/IXv/IXv/e3t79/f39/f39/f3e3t7e3t79/f39/f39/f3jIyMKXv3IXv/IXv/IXv/IXv/GHv/OYz/e63/pc7/3u//9///9///9///9///9///9///9///9///9///9///9///9///9///9///9///9///9///9///5+//nMb/SpT/IXv/GHv/KYT/KXv/IXv/IXv/MXvvlJSU9/f39/f39/f3e3t7e3t79/f39/f39/f3paWlQnveIXv/IXv/IXv/IXv/KYT/IXv/GHv/Qoz/hLX/tdb/vdb/vdb/vdb/vdb/vdb/vdb/vdb/vdb/vdb/vdb/vdb/vdb/vdb/vdb/tdb/tdb/tdb/jL3/SpT/IXv/GHv/IXv/IXv/IXv/IXv/IXv/QnvWpaWl9/f39/f39/f3hISEjIyM5+fn9/f39/f3tbW1Unu1IXv/IXv/IXv/IXv/KXv/IXv/IXv/IXv/KYT/MYz/MYz/MYz/MYz/MYz/MYz/MYz/MYz/MYz/MYz/MYz/MYz/MYz/MYz/MYz/MYz/MYz/MYz/KYT/KXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/Wnutvb299/f39/f33t7elJSUra2tzs7O9/f39/f37+/ve4SMMXveKXv/IXv/IXv/IXv/IXv/KXv/IXv/GHv/GHP/GHP/GHP/GHP/GHP/GHP/GHP/GHP/GHP/GHP/GHP/GHP/GHP/GHP/GHP/GHP/GHP/GHP/GHv/IXv/IXv/KXv/IXv/IXv/IXv/KXv/OXvee4SM7+/v9/f39/f3xsbGtbW1xsbGra2t9/f39/f39/f31tbee4SMOXveIXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/MXvee4SM3t7e9/f39/f39/f3paWlzs7O////jIyM1tbW9/f39/f39/f33t7ee4SMWnutQnvWMXvvIXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/IXv/KXv3QnveUnu1e4SM1tbe9/f39/f39/f31tbWlJSU////////3t7ejIyM7+/v9/f39/f39/f37+/vvb29paWllJSUe3t7e3t7e3t7e3t7e3t7e3t7e3t7e3t7e3t7e3t7e3t7e3t7e3t7e3t7e3t7e3t7e3t7e3t7e3t7e3t7e3t7e3t7e3t7e3t7e3t7e3t7jIyMpaWltbW17+/v9/f39/f39/f37+/vjIyM////////////////xsbGlJSU1tbW9/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f31tbWjIyMzs7O////////////////////3t7ejIyMpaWlxsbG3t7e9/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f39/f33t7exsbGpaWllJSU////////////////////////////////////zs7OtbW1lJSUe3t7e3t7e3t7e3t7e3t7e3t7e3t7e3t7e3t7e3t7e3t7e3t7e3t7e3t7e3t7e3t7e3t7e3t7e3t7e3t7e3t7e3t7e3t7e3t7e3t7e3t7e3t7e3t7e3t7e3t7e3t7hISElJSUtbW1zs7O////////////////////");
                // Every successful read returns the same array object, not a copy. A caller that
                // writes into the returned bytes therefore changes what all later readers of
                // IMAGE_NO_48 receive; callers that need to modify the data must copy it first.
                return _IMAGE_NO_48;
            }
        }

        /// <summary>
        /// Cache for IMAGE_OK_16, following the same rule as the other fields: null until the first
        /// successful decode, then fixed for the rest of the program.
        /// </summary>
        static byte[] _IMAGE_OK_16;

        /// <summary>
        /// Uses the Stock16 member, which matches the 16 in the property name. The 24 and 32
        /// variants below pair themselves with Stock24 and Stock32 in the same way.
        /// </summary>
        [System.ComponentModel.StockImageSize(System.ComponentModel.StockImageSizeAttribute.StockSize.Stock16)]
        public static byte[] IMAGE_OK_16
        {
            // Same fill-once getter as IMAGE_NO_48, but it reads and writes only _IMAGE_OK_16. The
            // four properties share no state, so decoding one leaves the other caches untouched.
            get
            {
                // Base64 turns every 4 characters of text into 3 bytes, with trailing '=' padding
                // removing one or two bytes from the final group. For example, a 1,024-character
                // literal without padding decodes to 768 bytes. The verbatim @ string needs no
                // escapes, because Base64 text contains no backslashes or quotes.
                if (_IMAGE_OK_16 == null)
                    _IMAGE_OK_16 = System.Convert.FromBase64String(
@"Qk02AwAAAAAAADYAAAAoAAAAEAAAABAAAAABABgAAAAAAAADAAAAAAAAAAAAAAAAAAAAAAAA////////////////////////////vbW1////////////////////////////////////////////////////////xq2llGMx////////////////////////////////////////////////////vaWEnHNKlFop////////////////////////////////////////////////pYRjrXta3satlFox////////////////////////////////////////////nGtKvZRr58al5861jFoplFopjFoplFoxlGtCpYRa1r21////////////////1sa1lGM5zqWE3r2lzpxr586959bG597O59bO59bO1sa1rYRarYxr////////xq2UnGtC1rWM3rWczqVzzpRrzpxzzq2M1rWczr2l797e7+fn597WpYRazq2ltYxrpXNK3r2c1q2M1qVz1q2E1q2M1qWEzq2U1r2l1r2l5+fe7+fn3tbG1sa9pYRa////xq2cnGtC1rWU3r2l1q2M1rWM1rWU1r2l3sa11sa17+fe7+fe1s69797WlFox////////1s69nGM5zqWE3sat1rWU59bG797O5+fe7+fn9/f3//f37+fn597WlGMx////////////pXNKvZRz586959bGjFoplGMxlFoxlFopjGMxvZR79/fv5+felFox////////////////rYxrrYRa5869lFox////jFox3ta9xpRztYxjtYxj59bOlFop////////////////////vaWMnHNKlFox////lFox3s7GvZxzxpRzvZRrzrWclFox////////////////////////1sa1jGMx////lGMx3tbGxpx7xpx7vZRr3s61lFox////////////////////////////59bO////jFox1s693s693s693s693satjFop////////////////////////////////////zrWclGMxlFoxlGMxlFoxlFoxtZRz");
                // Returns the shared cached array. The caller does not own it, and any change made
                // through this reference shows up in every later read of IMAGE_OK_16.
                return _IMAGE_OK_16;
            }
        }

        /// <summary>
        /// Cache for IMAGE_OK_24: starts null, is assigned once by the getter below, and is never
        /// cleared afterwards.
        /// </summary>
        static byte[] _IMAGE_OK_24;

        /// <summary>
        /// Tagged with Stock24, which keeps the attribute's size member in line with the 24 in the
        /// property name.
        /// </summary>
        [System.ComponentModel.StockImageSize(System.ComponentModel.StockImageSizeAttribute.StockSize.Stock24)]
        public static byte[] IMAGE_OK_24
        {
            // Follows the same check, decode, store and return order as the other getters. Storing
            // before returning is what makes the second read skip FromBase64String entirely.
            get
            {
                // Decoding happens inside the if, so its cost is paid on the first read and never
                // again once the field is set. Until that read, the property costs nothing beyond
                // the literal kept in the assembly.
                if (_IMAGE_OK_24 == null)
                    _IMAGE_OK_24 = System.Convert.FromBase64String(
@"Qk32BgAAAAAAADYAAAAoAAAAGAAAABgAAAABABgAAAAAAMAGAAAAAAAAAAAAAAAAAAAAAAAA////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////xrWt////////////////////////////////////////////////////////////////////////////////////////xrWllGMx////////////////////////////////////////////////////////////////////////////////////vaWEpXNKlFox////////////////////////////////////////////////////////////////////////////////rYRjrYRa58atlFox////////////////////////////////////////////////////////////////////////////nGtKvZRr58at5861lFoxlFoxlFoxlFoxlFoxlFoxlFoxlFoxlFoxnGtCrYRa1sa1////////////////////////1sa9nGs5zqWE572lzpxz586159a959a959a959a959bG79bO797O797W797W597O3s69rYRjrYxr////////////////xq2UnGtC1rWM3r2c1qV7zpxrzpxzzqV71q2E1q2E1q2E1q2M1rWU1rWc1r2l1sat7+fe9+/n7+ferYRazrWl////////tYxrrXNK3r2c3rWM1qV71q2E1q2M1q2E1q2E1q2M1q2M1q2M1rWU1rWc1r2l1r2t1sa1797O7+fe797O3s69rYRa////////tZRzrXtK3r2c3rWM1q2E1q2M3rWU3r2c3r2c3r2l3r2l3r2l3r2l3sat3sa13s613s69797O7+fe3s7G797OnGs5////////////xq2cnGtC1rWU3r2l1q2M1rWU3rWc3r2c3r2l3r2l3r2l3sat3sat3sa13s693s7G7+fe7+/n3s697+felGMx////////////////1s69nGs5zqWE586t3rWU59bG79bG797O797O797O797O797W7+fe7+fn9+/v9+/v9+/v9+/n7+felGMx////////////////////////pXNKvZRz586959bGlFoxlFoxlFoxlFoxlFoxlFoxlFoxlFoxlFoxlGMxvZR79+/v7+felFox////////////////////////////rYxjrYRa5869lFox////////////////////lFox5869xpx7xpRzvYxjtYxr797OlFox////////////////////////////////xqWMnHNKlFox////////////////////lFox3tbGxpx7xpxzxpRzxpRrzrWclFox////////////////////////////////////1sa1lGM5////////////////////lGMx3tbGxqWExpx7xpxzxpRr3satlFox////////////////////////////////////////1sa1////////////////////lGMx3tbGxqWExpx7xpxzxpRr3satlFox////////////////////////////////////////////////////////////////lGMx3tbGxqWExqWExpx7xpxz5861lFox////////////////////////////////////////////////////////////////lGMx3tbGxqWExqWExpx7xpxz5861lFox////////////////////////////////////////////////////////////////lGMx1sa13s7G3s693s693s693satlFox////////////////////////////////////////////////////////////////zrWclGMxlGMxlGMxlFoxlFoxlFoxtZRz////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////");
                // Returns the same instance on every call, so comparing two results of IMAGE_OK_24
                // with reference equality gives true once the first read has succeeded.
                return _IMAGE_OK_24;
            }
        }

        /// <summary>
        /// Cache for IMAGE_OK_32. Like its siblings it is private, so the IMAGE_OK_32 getter is the
        /// only code that can assign it.
        /// </summary>
        static byte[] _IMAGE_OK_32;

        /// <summary>
        /// Stock32 matches the 32 in the property name. Adding another size means adding a new
        /// field, a new property and its own attribute member in the same pattern, since nothing
        /// here builds these entries from a table.
        /// </summary>
        [System.ComponentModel.StockImageSize(System.ComponentModel.StockImageSizeAttribute.StockSize.Stock32)]
        public static byte[] IMAGE_OK_32
        {
            // The getter has no parameters and no setter, so callers cannot replace the cached
            // array. They can still change its contents, because arrays are mutable.
            get
            {
                // A null field is the only trigger for decoding. Once this assignment has
                // succeeded, the literal is never consulted again for the rest of the program.
                if (_IMAGE_OK_32 == null)
                    _IMAGE_OK_32 = System.Convert.FromBase64String(
@"Qk02DAAAAAAAADYAAAAoAAAAIAAAACAAAAABABgAAAAAAAAMAAAAAAAAAAAAAAAAAAAAAAAA////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////1s69////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////3tbOtZyM////////////////////////////////////////////////////////////////////////////////////////////////////////////////////1s69tZRznGtC////////////////////////////////////////////////////////////////////////////////////////////////////////////////3tbOvZyErYRalGMx////////////////////////////////////////////////////////////////////////////////////////////////////////////1s69tZRzrYRazqV7lGMx////////////////////////////////////////////////////////////////////////////////////////////////////////3tbOvZyErYRazqV71q2MlGMx////////////////////////////////////////////////////////////////////////////////////////////////////1s69tZRzrYRazqV7xqWE3r2llGMx////////////////////////////////////////////////////////////////////////////////////////////////3tbOvZyErYRazqV71q2Mzpxr586tlGMx////////////////////////////////////////////////////////////////////////////////////////////zr2ttZRzrYRazqV71q2Mzpxrzpxr58alnGtClGM5lGM5lGM5lGM5lGM5lGM5lGM5lGM5nGs5nHNKpXtSrYxrvZx73tbO////////////////////////////////zr2tvZyErYRazqV71q2MzpxrzqV7zpxz3r2l3r2l3sal3sat58a1586158695869586959bG59bG59bO58691satrYxrnHNKpXtaxq2U////////////////////xq2UvZyEtYRazq2E3rWUzpxrzqV71qV7zpxrzpxzzpxzzqV71qV71q2M1q2M1rWU1rWc1rWc1r2l1r2t1sat3s69597W7+fe797W3s7GpXta////////////////xqWMtYxrrYRazqV71q2MzpxrzqV71qV71q2E1q2E1qV71qV71qWE1q2E1q2M1rWU1rWU1rWc1r2l1r2l1sat3s69597W7+fe7+fn597W3s69nHNK3tbO////////tYxrrYRarXtSzqWE3rWU1qV7zqV71qV71q2E1q2E1q2E1q2E1q2E1q2M1q2M1rWU1rWc1rWc1r2l1r2l1sat1sa13s69597W7+fe7+fe597O3tbGxq2UrYxr////////////tYxzrYRjvZRzzqWE3rWU1qV71q2M1q2E1q2E1q2E1q2E3rWU3rWc3r2c1r2l1r2l3sat3sat3sa13sa13s693s7G797W7+fe7+fe59bO3tbG1satnGtC////////////////xqWUrYRavZRzzqV71rWM1qV71q2M1q2E1q2E3rWU3r2c3r2c3r2l3r2l3sat3sat3sa13sa13s693s693tbG3tbG7+fW7+fe59bO3tbG597WlGM5////////////////////xq2crYRjvZRzzq2M3rWU1qV71q2E1q2E3r2c3r2c3r2l3r2l3sat3sat3sa13sa13s693s693s7G3s7G3tbO7+fe7+fe59bO3tbG797WlGMx////////////////////////zr2trYRavZRzxqWM1rWU1q2M1q2M3sat58615869586959bG59bG59bO597O597W597W7+fe7+fn9+/v9/fv9/fv7+fe7+fe7+felGMx////////////////////////////1r21rYRavZRzxqWM1rWU1q2M5861nGtClGM5lGM5lGM5lGM5lGM5lGM5lGM5lGM5lGM5nGM5nGs5rYRavaWE59bO9+/v7+felGMx////////////////////////////////xq2UrYRavZRzzq2U3r2c59a9lGM5////////////////////////nHNKvZx7tYxrrYRarXtStYRavZRrzq2U3sa1597OlFox////////////////////////////////////xq2cvZRzvZx7xqWM3satlGM5////////////////////////rYRa3s61zrWcxpx7xpxzvZRrvYxjvYxrxqWE3s69lFox////////////////////////////////////////xq2UrYRavZRzzq2UlGMx////////////////////////rYRa3s61zrWcxpx7xpxzxpRzxpRrvZRrxpx73satlFox////////////////////////////////////////////1sa1rYRavZRzlGM5////////////////////////rYRa3s69zrWcxpx7xpx7xpxzxpRzxpRrxpx73satlFox////////////////////////////////////////////////1sa1rYRanHNK////////////////////////rYRa3s69zrWcxpyExpx7xpxzxpxzxpRrzqWE3satlFox////////////////////////////////////////////////////3tbOrYRa////////////////////////rYRj3s69zrWcxqWExpx7xpx7xpxzxpxzzqWE3satlFox////////////////////////////////////////////////////////3tbO////////////////////////rYRj1sa1zrWczq2Uzq2Uzq2Uzq2Mzq2MzrWc3satlFox////////////////////////////////////////////////////////////////////////////////////rYRa1sat3s693s693s693s693s613s613sa13satlFox////////////////////////////////////////////////////////////////////////////////////tYxrtYxrtYxztZRztZRztZRrtYxrtYxrtYxrtYxjpXtS////////////////////////////////////////////////////////////////////////////////////vZx7nGM5lGMxlGMxlGMxlFoxlFoxlFoxlFoxlFoxtZRz////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////");
                // Hands back the cached array, which after the first successful call is the same
                // object for every caller.
                return _IMAGE_OK_32;
            }
        }

    }
}
