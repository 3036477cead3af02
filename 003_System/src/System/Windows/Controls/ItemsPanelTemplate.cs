/*
 * Template whose visual tree is the given element factory, used for an items-hosting panel.
 */
namespace System.Windows.Controls
{
    public class ItemsPanelTemplate : FrameworkTemplate
    {
        public ItemsPanelTemplate(FrameworkElementFactory root)
        {
            VisualTree = root;
        }
    }
}
