/*
 * Handler signature that RoutedEvent.IsLegalHandler accepts for any routed event.
 */
namespace System.Windows
{
    public delegate void RoutedEventHandler(object sender, RoutedEventArgs e);
}
