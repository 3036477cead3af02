/*
 * An ordered, growable list of Condition objects with no added behaviour.
 */
using System.Collections.ObjectModel;

namespace System.Windows
{
    public sealed class ConditionCollection : Collection<Condition>
    {
        public ConditionCollection()
        {
        }
    }
}
