using System.Collections.Generic;

namespace System.Windows
{
    public sealed class TriggerCollection : List<TriggerBase>
    {
        /// <summary>
        /// Seals every trigger of the collection.
        /// </summary>
        public void Seal()
        {
            foreach (TriggerBase trigger in this)
            {
                trigger.Seal();
            }
        }
    }
}
