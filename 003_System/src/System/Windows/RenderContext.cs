using System;

namespace System.Windows
{
    /// <summary>
    /// What an element's OnRender draws into: its rectangle in window pixels, y down.
    /// </summary>
    public class RenderContext
    {
        private Rect _bounds;

        /// <param name="offset">The element's offset from the window's top left corner.</param>
        /// <param name="size">The element's render size.</param>
        public RenderContext(Vector offset, Size size)
        {
            this._bounds = new Rect(offset.X, offset.Y, size.Width, size.Height);
        }

        public Rect Bounds
        {
            get { return this._bounds; }
        }
    }
}
