using System;

namespace System.Windows.Controls
{
    /// <summary>
    /// Base for values whose evaluation is deferred until they are requested.
    /// </summary>
    internal abstract class DeferredReference
    {
        /// <summary>
        /// Only derived types create instances; the base reports no value type.
        /// </summary>
        protected DeferredReference()
        {
        }

        /// <summary>
        /// Return the type of the deferred value
        /// </summary>
        internal virtual Type GetValueType()
        {
            // Null means the value type is unknown; subclasses override this to report their own
            // type.
            return null;
        }
    }

    /// <summary>
    /// Deferred reference to the text of a text container.
    /// </summary>
    internal class DeferredTextReference : DeferredReference
    {
        /// <summary>
        /// Holds the container so its text is read only when the deferred value is requested.
        /// </summary>
        private readonly System.Windows.Documents.ITextContainer _textContainer;

        internal DeferredTextReference(System.Windows.Documents.ITextContainer textContainer)
        {
            _textContainer = textContainer;
        }

        /// <summary>
        /// Return the type of the deferred value
        /// </summary>
        internal override Type GetValueType() 
        { 
            // The deferred value of a text container is its text, so the type is always string.
            return typeof(string); 
        }
    }
}
