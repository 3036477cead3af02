/*
 * A trigger that holds a collection of actions, filled by AddChild.
 */
namespace System.Windows
{
    public class EventTrigger : TriggerBase
    {
        private TriggerActionCollection _triggerActionCollection = new TriggerActionCollection();

        public EventTrigger() : base()
        {

        }

        public TriggerActionCollection Actions
        {
            get
            {
                return _triggerActionCollection;
            }
        }

        /// <summary>
        /// Only TriggerAction instances are added; any other value, including null, is dropped
        /// without an error.
        /// </summary>
        protected virtual void AddChild(object value)
        {
            if(value is TriggerAction)
            {
                _triggerActionCollection.Add(value as TriggerAction);
            }
        }
    }
}
