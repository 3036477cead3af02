using System;
using System.Collections.Generic;
using OpenFW.GlUtil;

namespace System.Windows
{
    /// <summary>
    /// Ordered list of GL commands replayed in insertion order, plus the bounds of the area they
    /// cover (in window pixels), which hit tests use.
    /// </summary>
    public class DrawingContent : IDrawingContent
    {
        private List<GlCommand> _commands = new List<GlCommand>();
        private bool _hasBounds = false;
        private double _left;
        private double _top;
        private double _right;
        private double _bottom;

        public DrawingContent()
        {
        }

        /// <summary>
        /// Appends a command; null (e.g. a text with nothing to draw) is skipped.
        /// </summary>
        public void Push(GlCommand command)
        {
            if (command == null)
            {
                return;
            }
            this._commands.Add(command);
        }

        /// <summary>
        /// Drops the commands and the bounds.
        /// </summary>
        public void Clear()
        {
            this._commands = new List<GlCommand>();
            this._hasBounds = false;
        }

        /// <summary>
        /// Plays the commands in order; from a Begin up to its End they are told they are inside a
        /// primitive, where GL errors must not be queried.
        /// </summary>
        public void Play()
        {
            bool entered = false;
            foreach (GlCommand command in this._commands)
            {
                if (command is GlCmdBegin)
                {
                    entered = true;
                }
                if (command is GlCmdEnd)
                {
                    entered = false;
                }
                command.Play(entered);
            }
        }

        /// <summary>
        /// Grows the bounds to include the point.
        /// </summary>
        public void ExpandContextBounds(Point point)
        {
            if (!this._hasBounds)
            {
                this._left = this._right = point.X;
                this._top = this._bottom = point.Y;
                this._hasBounds = true;
                return;
            }
            this._left = Math.Min(this._left, point.X);
            this._top = Math.Min(this._top, point.Y);
            this._right = Math.Max(this._right, point.X);
            this._bottom = Math.Max(this._bottom, point.Y);
        }

        /// <summary>
        /// The bounds grown by ExpandContextBounds since the last Clear, or Rect.Empty.
        /// </summary>
        public Rect GetContentBounds(object context)
        {
            if (!this._hasBounds)
            {
                return Rect.Empty;
            }
            return new Rect(this._left, this._top, this._right - this._left, this._bottom - this._top);
        }
    }
}
