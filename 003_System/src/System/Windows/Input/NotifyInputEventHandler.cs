/*
 * Signature of InputManager.PreNotifyInput handlers, as KeyboardDevice and MouseDevice subscribe
 * them.
 */
namespace System.Windows.Input
{
    public delegate void NotifyInputEventHandler(object sender, NotifyInputEventArgs e);
}
