/*
 * Handler signature taking a sender and the arguments of a dependency property change.
 */
namespace System.Windows
{
    public delegate void DependencyPropertyChangedEventHandler(object sender, DependencyPropertyChangedEventArgs e);
}
