using System;

namespace System.Windows
{
    /// <summary>
    /// A native surface that presents a tree of visuals and is the source of its input.
    /// </summary>
    public abstract class PresentationSource
    {
        protected PresentationSource()
        {
        }
    }
}
