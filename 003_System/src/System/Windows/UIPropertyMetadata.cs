namespace System.Windows
{
    /// <summary>
    /// Property metadata of UI elements; the base of FrameworkPropertyMetadata.
    /// </summary>
    public class UIPropertyMetadata : PropertyMetadata
    {
        public UIPropertyMetadata()
        {
        }

        public UIPropertyMetadata(object defaultValue)
            : base(defaultValue)
        {
        }

        public UIPropertyMetadata(PropertyChangedCallback propertyChangedCallback)
            : base(propertyChangedCallback)
        {
        }

        public UIPropertyMetadata(object defaultValue, PropertyChangedCallback propertyChangedCallback)
            : base(defaultValue, propertyChangedCallback)
        {
        }

        /// <summary>
        /// Values are never animated here, so isAnimationProhibited has nothing to switch off.
        /// </summary>
        public UIPropertyMetadata(object defaultValue, PropertyChangedCallback propertyChangedCallback,
                                  CoerceValueCallback coerceValueCallback, bool isAnimationProhibited)
            : base(defaultValue, propertyChangedCallback, coerceValueCallback)
        {
        }
    }
}
