using System.Collections.Generic;

namespace System.Windows
{
    /// <summary>
    /// The handlers one raise of a routed event reaches, in the order they are called, each with the
    /// element it was added to.
    /// </summary>
    public class EventRoute
    {
        private RoutedEvent _routedEvent;
        private List<KeyValuePair<object, RoutedEventHandlerInfo>> _items = new List<KeyValuePair<object, RoutedEventHandlerInfo>>();

        public EventRoute(RoutedEvent routedEvent)
        {
            this._routedEvent = routedEvent;
        }

        /// <summary>
        /// Appends the target's handlers of the route's event; a null store adds nothing.
        /// </summary>
        internal void AddHandlers(object target, EventHandlersStore store)
        {
            List<RoutedEventHandlerInfo> handlers = store != null ? store.GetRoutedEventHandlers(this._routedEvent) : null;
            if (handlers != null)
            {
                foreach (RoutedEventHandlerInfo info in handlers)
                {
                    this._items.Add(new KeyValuePair<object, RoutedEventHandlerInfo>(target, info));
                }
            }
        }

        /// <summary>
        /// Calls each handler with its element as sender. Once a handler marks the event handled,
        /// only handlers added with handledEventsToo are called.
        /// </summary>
        public void InvokeHandlers(object source, RoutedEventArgs args)
        {
            foreach (KeyValuePair<object, RoutedEventHandlerInfo> item in this._items)
            {
                if (!args.Handled || item.Value.InvokeHandledEventsToo)
                {
                    args.InvokeHandler(item.Value.Handler, item.Key);
                }
            }
        }
    }
}
