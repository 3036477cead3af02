/*
 * Registering a routed event constructs a new RoutedEvent from its four arguments, so each call
 * returns a distinct object.
 */
namespace System.Windows
{
    /// <summary>
    /// Registers routed events.
    /// </summary>
    public static class EventManager
    {
        public static RoutedEvent RegisterRoutedEvent(string name, RoutingStrategy routingStrategy, Type handlerType, Type ownerType)
        {
            return new RoutedEvent(name, routingStrategy, handlerType, ownerType);
        }
    }
}
