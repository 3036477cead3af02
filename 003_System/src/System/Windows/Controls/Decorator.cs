/*
 * Hosts at most one UIElement child, registering it as both the logical and the visual child so
 * the element tree and rendering see the same single element. The Child setter is the single place
 * where the child changes: IAddChild.AddChild and the public AddChild both pass through it, so
 * detaching the old child, attaching the new one and requesting a new measure pass happen
 * together. When no child is set, the visual child accessors fall back to the template child.
 */
using System;
using System.Windows.Markup;
using X11.Diagnostics;
namespace System.Windows.Controls {
	public class Decorator : FrameworkElement, IAddChild {
        /// <summary>
        /// The only content child; null means empty, and then VisualChildrenCount and
        /// GetVisualChild use _templateChild instead.
        /// </summary>
        private UIElement _child = null;

        #region Public Methods

       public Decorator(){
		}

		public virtual UIElement Child {
            get {return _child;}
            set
            {
                // Assigning the element already held is a no-op, so there is no warning, no detach
                // and no re-measure.
                if (_child != value) {
                    if (_child != null) {
						ConsoleMessageSink.WriteWarning((object) null, GetType().Name + "Child.set (): There has been an 'old' child '" + _child.GetType().Name + "' - this might indicate an error.");
					}
                    // The old child is detached from both trees before the field is overwritten,
                    // because once _child is reassigned the old reference is gone and could not be
                    // removed.
                    RemoveVisualChild(_child);
                    RemoveLogicalChild(_child);

                    _child = value;

                    AddLogicalChild(_child);
                    AddVisualChild(_child);

                    // The size depends on the child, so layout is measured again after any
                    // replacement, including setting null.
                    InvalidateMeasure();
                }
            }
        }
        #endregion

        void IAddChild.AddChild (object element) {
			// An existing child only produces a warning; the new element still replaces the old
			// one through the Child setter.
			if (Child != null && element != null)
			{
				ConsoleMessageSink.WriteWarning((object) null, GetType().Name + "::AddChild () This class can have only one child - old child type:{0}, new child type:{1}!",
				                                Child.GetType().Name, element.GetType().Name);
			}
			// Content that is not a UIElement, such as a plain object from markup, is rejected
			// with ArgumentException rather than wrapped.
			UIElement ve = element as UIElement;
			if (ve == null)
				throw new ArgumentException("Unexpected parameter type '" + element.GetType().Name + "' instead of '" + typeof(UIElement).Name + "' for parameter 'value'.");
			AddChild(ve);
		}

		void IAddChild.AddText (string text) {
			InternalAddText(text);
		}
		
		protected void InternalAddText(string text) {
			throw new NotImplementedException();
		}
		
        protected override int VisualChildrenCount{get { 
			// At most one visual child: the explicit child wins over the template child, so with
			// both set the count is 1 and GetVisualChild(0) returns _child.
			return (_child != null) ? 1 : (_templateChild != null) ? 1 : 0; // For now just show the *default* template
		}}

        protected override Visual GetVisualChild(int index){
			if (index == 0 && _child != null)
				return _child;
			else if (index == 0 && _templateChild != null)
				return _templateChild; // For now just show the *default* template
			else
                throw new ArgumentOutOfRangeException("index", "The "+ index+". child of "+VisualChildrenCount+" can't be provided.");
		}

		public void AddChild(UIElement element) { Child = element; }
    }
}
