/*
 * Keeps trigger actions in insertion order as a plain generic list and adds no members.
 */
using System.Collections.Generic;

namespace System.Windows
{
    public sealed class TriggerActionCollection : List<TriggerAction>
    {
    }
}
