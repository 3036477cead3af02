/*
 * Handler signature for mouse events; MouseEventArgs.GetPosition gives element-relative pointer
 * positions.
 */
namespace System.Windows.Input
{
    public delegate void MouseEventHandler(object sender, MouseEventArgs e);
}
