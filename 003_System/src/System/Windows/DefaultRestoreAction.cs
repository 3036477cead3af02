namespace System.Windows
{
    /// <summary>
    /// Remembers the value a property had before a trigger's setter replaced it, so that the value
    /// can be put back (UIElement.OnMouseEnter/OnMouseLeave).
    /// </summary>
    public class DefaultRestoreAction : TriggerAction
    {
        private object _restoreValue;

        public DefaultRestoreAction(object restoreValue)
        {
            this._restoreValue = restoreValue;
        }

        public object RestoreValue
        {
            get { return this._restoreValue; }
        }
    }
}
