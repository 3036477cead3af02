/*
 * A list of child UIElements tied to a required visual parent and an optional logical parent. Add
 * registers the element with the logical parent, appends it, and then asks the visual parent to
 * measure again.
 */
using System.Collections.Generic;

namespace System.Windows.Controls
{
    public class UIElementCollection : List<UIElement>
    {
        private UIElementCollection() {}

        public UIElementCollection(UIElement visualParent, FrameworkElement logicalParent)
        {
            if (visualParent == null) throw new ArgumentNullException("visualParent");

            VisualParent = visualParent;
            LogicalParent = logicalParent;
        }

        public UIElement VisualParent { get; private set; }
        public FrameworkElement LogicalParent { get; private set; }

        public bool Swap(int index1, int index2)
        {
            // Returns false and changes nothing when an index is out of range or both indexes are
            // equal; with Count 3, Swap(0,2) exchanges the first and last elements, while
            // Swap(1,3) returns false.
            if (index1 >= 0 && index2 >= 0 && index1 != index2 && index1 < Count && index2 < Count)
            {
                UIElement temp = this[index1];
                this[index1] = this[index2];
                this[index2] = temp;
                return true;
            }
            else return false;
        }

        /// <summary>
        /// Because new hides List.Add, a call made through a List&lt;UIElement&gt; reference skips
        /// these steps.
        /// </summary>
        public new void Add(UIElement element)
        {
            SetLogicalParent(element);
            base.Add(element);
            VisualParent.InvalidateMeasure();
        }

        protected void SetLogicalParent(UIElement element)
        {
            // When there is no logical parent, the element is only added to the list.
            if (LogicalParent != null)
            {
                LogicalParent.AddLogicalChild(element);
            }
        }
    }
}
