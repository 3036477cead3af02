namespace System.Windows
{
    /// <summary>
    /// Called after a dependency property value has changed.
    /// </summary>
    public delegate void PropertyChangedCallback(DependencyObject d, DependencyPropertyChangedEventArgs e);

    /// <summary>
    /// Returns the value to use in place of baseValue.
    /// </summary>
    public delegate object CoerceValueCallback(DependencyObject d, object baseValue);

    /// <summary>
    /// Tells whether value is valid for a dependency property.
    /// </summary>
    public delegate bool ValidateValueCallback(object value);

    /// <summary>
    /// Supplies the value of a read-only dependency property and where it came from.
    /// </summary>
    internal delegate object GetReadOnlyValueCallback(DependencyObject d, out BaseValueSourceInternal source);
}
