/*
 * Plain container for a property's default value, change callback and coerce callback. The
 * constructors fill any subset of the three, and the public properties read and write the fields
 * without checks, so the values can be replaced at any time. Derived metadata classes add their
 * own rules on top.
 */
using System.Windows;

namespace System.Windows
{
    public class PropertyMetadata
    {
        public const string CLASS_NAME = "PropertyMetadata";

        protected PropertyChangedCallback   _propertyChangedCallback;
        protected CoerceValueCallback       _coerceValueCallback;
        /// <summary>
        /// Defaults to UnsetValue, so constructors that take no default value leave it unset rather
        /// than null; passing null explicitly stores null.
        /// </summary>
        protected object                    _defaultValue = DependencyProperty.UnsetValue;

        //constructors ---------------------------------------------------------
        public PropertyMetadata()
        {
        }

        public PropertyMetadata(object defaultValue)
        {
            _defaultValue = defaultValue;
        }

        /// <summary>
        /// Leaves _defaultValue at UnsetValue and the coerce callback at null.
        /// </summary>
        public PropertyMetadata(PropertyChangedCallback propertyChangedCallback)
        {
            _propertyChangedCallback = propertyChangedCallback;
        }

        public PropertyMetadata(object defaultValue, PropertyChangedCallback propertyChangedCallback)
        {
            _defaultValue = defaultValue;
            _propertyChangedCallback = propertyChangedCallback;
        }

        public PropertyMetadata(object defaultValue, PropertyChangedCallback propertyChangedCallback, 
                                              CoerceValueCallback coerceValueCallback)
        {
            _defaultValue = defaultValue;
            _propertyChangedCallback = propertyChangedCallback;
            _coerceValueCallback = coerceValueCallback;
        }

        //properties -----------------------------------------------------------
        public CoerceValueCallback CoerceValueCallback
        {
            get
            {
                return _coerceValueCallback;
            }
            set
            {
                _coerceValueCallback = value;
            }
        }
        
        public object DefaultValue
        {
            get
            {
                return _defaultValue;
            }
            // No validation here: UnsetValue or null may be assigned, unlike through the
            // FrameworkPropertyMetadata constructors.
            set
            {
                _defaultValue = value;
            }
        }
        
        public PropertyChangedCallback PropertyChangedCallback
        {
            get
            {
                return _propertyChangedCallback;
            }
            set
            {
                _propertyChangedCallback = value;
            }
        }
   } //Class ---------------------------------------------------------------
}
