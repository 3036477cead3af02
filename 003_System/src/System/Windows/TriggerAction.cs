namespace System.Windows
{
    /// <summary>
    /// Base of the actions a trigger keeps (e.g. in TriggerBase.ExitActions).
    /// </summary>
    public abstract class TriggerAction : DependencyObject
    {
    }
}
