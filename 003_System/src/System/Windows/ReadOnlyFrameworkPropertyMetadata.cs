/*
 * Framework metadata that also carries a callback for reading a read-only value; the callback can
 * be given only at construction and only from within this assembly.
 */
namespace System.Windows
{
    public class ReadOnlyFrameworkPropertyMetadata : FrameworkPropertyMetadata
    {
        //private Fields -----------------------------------------------
        private GetReadOnlyValueCallback _getValueCallback;

        //Constructors - default ---------------------------------------
        internal ReadOnlyFrameworkPropertyMetadata(object defaultValue,
                                                GetReadOnlyValueCallback getValueCallback): base(defaultValue)
        {
            // The default value goes through FrameworkPropertyMetadata(object), which throws for
            // UnsetValue before this field is stored; a null callback is accepted.
            _getValueCallback = getValueCallback;
        }

        //Properties ---------------------------------------------------
        internal new GetReadOnlyValueCallback GetReadOnlyValueCallback
        {
            get
            {
                return _getValueCallback;
            }
        }
    } //Class ---------------------------------------------------------------
}
