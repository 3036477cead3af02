namespace System.Windows
{
    /// <summary>
    /// Base of Trigger, EventTrigger and MultiDataTrigger.
    /// </summary>
    public abstract class TriggerBase : DependencyObject
    {
        private TriggerActionCollection _exitActions = new TriggerActionCollection();

        /// <summary>
        /// The actions to run when the trigger stops applying; UIElement.OnMouseEnter appends one
        /// DefaultRestoreAction per style setter and OnMouseLeave takes them from the front.
        /// </summary>
        public TriggerActionCollection ExitActions
        {
            get { return this._exitActions; }
        }
    }
}
