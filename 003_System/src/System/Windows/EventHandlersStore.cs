using System.Collections.Generic;

namespace System.Windows
{
    /// <summary>
    /// The handlers of one element: CLR-event handlers by EventPrivateKey and routed-event handlers
    /// by RoutedEvent.
    /// </summary>
    public class EventHandlersStore
    {
        private Dictionary<EventPrivateKey, Delegate> _handlers = new Dictionary<EventPrivateKey, Delegate>();
        private Dictionary<RoutedEvent, List<RoutedEventHandlerInfo>> _routedHandlers = new Dictionary<RoutedEvent, List<RoutedEventHandlerInfo>>();

        public EventHandlersStore()
        {
        }

        /// <summary>
        /// The handlers stored under the key, combined into one delegate, or null.
        /// </summary>
        public Delegate this[EventPrivateKey key]
        {
            get
            {
                Delegate handler;
                this._handlers.TryGetValue(key, out handler);
                return handler;
            }
        }

        public void Add(EventPrivateKey key, Delegate handler)
        {
            this._handlers[key] = Delegate.Combine(this[key], handler);
        }

        public void Remove(EventPrivateKey key, Delegate handler)
        {
            Delegate rest = Delegate.Remove(this[key], handler);
            if (rest != null)
            {
                this._handlers[key] = rest;
            }
            else
            {
                this._handlers.Remove(key);
            }
        }

        public void AddRoutedEventHandler(RoutedEvent routedEvent, Delegate handler, bool handledEventsToo)
        {
            List<RoutedEventHandlerInfo> handlers;
            if (!this._routedHandlers.TryGetValue(routedEvent, out handlers))
            {
                handlers = new List<RoutedEventHandlerInfo>();
                this._routedHandlers.Add(routedEvent, handlers);
            }
            handlers.Add(new RoutedEventHandlerInfo(handler, handledEventsToo));
        }

        /// <summary>
        /// Removes the handler added last that equals the given one.
        /// </summary>
        public void RemoveRoutedEventHandler(RoutedEvent routedEvent, Delegate handler)
        {
            List<RoutedEventHandlerInfo> handlers;
            if (this._routedHandlers.TryGetValue(routedEvent, out handlers))
            {
                for (int i = handlers.Count - 1; i >= 0; i--)
                {
                    if (handlers[i].Handler.Equals(handler))
                    {
                        handlers.RemoveAt(i);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// The routed-event handlers in the order they were added, or null when there are none.
        /// </summary>
        internal List<RoutedEventHandlerInfo> GetRoutedEventHandlers(RoutedEvent routedEvent)
        {
            List<RoutedEventHandlerInfo> handlers;
            this._routedHandlers.TryGetValue(routedEvent, out handlers);
            return handlers;
        }
    }
}
