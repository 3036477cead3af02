/*
 * Handler signature for mouse button events, receiving the sender and MouseButtonEventArgs.
 */
namespace System.Windows.Input
{
    public delegate void MouseButtonEventHandler(object sender, MouseButtonEventArgs e);
}
