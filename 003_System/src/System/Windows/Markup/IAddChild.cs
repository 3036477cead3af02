using System;

namespace System.Windows.Markup
{
    /// <summary>
    /// Implemented by elements that take children or text from markup.
    /// </summary>
    public interface IAddChild
    {
        void AddChild(object value);

        void AddText(string text);
    }
}
