/*
 * Handler signature for key press events, receiving the sender and KeyPressEventArgs.
 */
namespace System.Windows.Input
{
    public delegate void KeyPressEventHandler(object sender, KeyPressEventArgs e);
}
