namespace System.Windows
{
    /// <summary>
    /// Identifies a routed event; EventManager.RegisterRoutedEvent creates it.
    /// </summary>
    public sealed class RoutedEvent
    {
        private string _name;
        private RoutingStrategy _routingStrategy;
        private Type _handlerType;
        private Type _ownerType;

        internal RoutedEvent(string name, RoutingStrategy routingStrategy, Type handlerType, Type ownerType)
        {
            this._name = name;
            this._routingStrategy = routingStrategy;
            this._handlerType = handlerType;
            this._ownerType = ownerType;
        }

        public string Name
        {
            get { return this._name; }
        }

        public RoutingStrategy RoutingStrategy
        {
            get { return this._routingStrategy; }
        }

        public Type HandlerType
        {
            get { return this._handlerType; }
        }

        public Type OwnerType
        {
            get { return this._ownerType; }
        }

        /// <summary>
        /// Lets another type use this event: the same event is returned, so handlers added under
        /// either owner's field are the same.
        /// </summary>
        public RoutedEvent AddOwner(Type ownerType)
        {
            return this;
        }

        /// <summary>
        /// A handler must be of the event's handler type or a RoutedEventHandler.
        /// </summary>
        internal bool IsLegalHandler(Delegate handler)
        {
            Type handlerType = handler.GetType();
            return handlerType == this._handlerType || handlerType == typeof(RoutedEventHandler);
        }
    }
}
