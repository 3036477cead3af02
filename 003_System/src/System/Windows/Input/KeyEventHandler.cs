/*
 * Handler signature for key events, receiving the sender and KeyEventArgs.
 */
namespace System.Windows.Input
{
    public delegate void KeyEventHandler(object sender, KeyEventArgs e);
}
