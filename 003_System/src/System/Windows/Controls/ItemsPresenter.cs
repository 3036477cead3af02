namespace System.Windows.Controls
{
    /// <summary>
    /// Marks the place of the items panel in a control template.
    /// </summary>
    public class ItemsPresenter : FrameworkElement
    {
    }
}
