/*
 * Fixed English captions for the standard dialog buttons, returned as string literals by static
 * methods rather than read from a resource table, so they do not vary with culture.
 */
namespace XrwOtk.Properties
{
    /// <summary>
    /// The captions of the standard buttons.
    /// </summary>
    public partial class Resources
    {
        /// <summary>
        /// CLOSE has no MessageBoxResult counterpart, while the other seven captions match its
        /// button names.
        /// </summary>
        public static string CLOSE()
        {
            return "Close";
        }

        public static string OK()
        {
            return "OK";
        }

        public static string CANCEL()
        {
            return "Cancel";
        }

        public static string YES()
        {
            return "Yes";
        }

        public static string NO()
        {
            return "No";
        }

        public static string ABORT()
        {
            return "Abort";
        }

        public static string RETRY()
        {
            return "Retry";
        }

        public static string IGNORE()
        {
            return "Ignore";
        }
    }
}
