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

        /// <summary>
        /// The root of the presented visual tree.
        /// </summary>
        public abstract Visual RootVisual { get; }
    }
}
