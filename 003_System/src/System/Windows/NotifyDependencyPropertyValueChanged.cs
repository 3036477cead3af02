/*
 * Handler signature that receives the sender and the arguments of a dependency property change.
 */
namespace System.Windows
{
    public delegate void NotifyDependencyPropertyValueChanged(object sender, DependencyPropertyChangedEventArgs e);
}
