using System;

namespace System.Windows.Markup
{
    /// <summary>
    /// Connects styles and events of a template's content to their owner.
    /// </summary>
    public interface IStyleConnector
    {
    }
}
