using System;
using OpenFW.GlUtil;

namespace System.Windows
{
    /// <summary>
    /// The GL commands an element records while it renders, replayed on each shade, and the
    /// window area they cover.
    /// </summary>
    public interface IDrawingContent
    {
        void Push(GlCommand command);

        void Clear();

        void Play();

        void ExpandContextBounds(Point point);

        Rect GetContentBounds(object context);
    }
}
