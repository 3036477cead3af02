namespace System.Windows
{
    /// <summary>
    /// Kind of a property value recorded by a FrameworkElementFactory.
    /// </summary>
    internal enum PropertyValueType
    {
        Set,
        Resource,
        TemplateBinding
    }
}
