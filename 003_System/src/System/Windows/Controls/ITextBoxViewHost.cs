using System.Windows.Documents;

namespace System.Windows.Controls
{
    /// <summary>
    /// A control whose text a TextBoxView lays out.
    /// </summary>
    internal interface ITextBoxViewHost
    {
        ITextContainer TextContainer { get; }
    }
}
