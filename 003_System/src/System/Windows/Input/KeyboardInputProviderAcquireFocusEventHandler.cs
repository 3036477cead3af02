/*
 * Handler signature receiving the sender and a KeyboardInputProviderAcquireFocusEventArgs.
 */
namespace System.Windows.Input
{
    public delegate void KeyboardInputProviderAcquireFocusEventHandler(object sender, KeyboardInputProviderAcquireFocusEventArgs e);
}
