/*
 * Helpers for treating objects as UIElement and for summing visual offsets up the visual tree.
 */
namespace System.Windows
{
    public static class UIElementExtension
    {
        public static bool IsUIElement(object element)
        {
            return element != null && element is UIElement;
        }

        public static UIElement ToUIElement(object element)
        {
            return element as UIElement;
        }

        /// <summary>
        /// Adds the element's VisualOffset to that of each ancestor from
        /// VisualTreeHelper.ParentVisual, stopping at the first parent that is null or not a
        /// UIElement. For example, offsets (5,5) and a parent's (10,0) give (15,5); a null element
        /// gives (0,0).
        /// </summary>
        public static Vector AggregateVisualOffsets(this UIElement element)
        {
            if (element == null)
            {
                return new Vector(0, 0);
            }

            Vector offset = element.VisualOffset;
            element = VisualTreeHelper.ParentVisual(element) as UIElement;
            while (element != null)
            {
                offset += element.VisualOffset;
                element = VisualTreeHelper.ParentVisual(element) as UIElement;
            }
            return offset;
        }
    }
}
