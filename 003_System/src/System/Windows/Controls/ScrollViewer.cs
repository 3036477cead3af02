/*
 * Exposes read-only horizontal and vertical offset dependency properties for a content control.
 * Offsets change through a command queue. `ScrollToHorizontalOffset` validates the value and
 * enqueues a command, and each enqueue immediately runs the oldest queued command. Only
 * SetHorizontalOffset has a handler: it stores the value in a local cache, which the offset getter
 * returns, and writes the read-only property through its key.
 */
using OpenFW;
using OpenFW.BaseUtil;
using System.Collections.Generic;
using System.Windows.Markup;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace System.Windows.Controls
{
    public class ScrollViewer : System.Windows.Controls.ContentControl
    {
        /// <summary>
        /// The keys are private, so only this class can write the offset properties; outside code
        /// can only read them.
        /// </summary>
        private static readonly DependencyPropertyKey HorizontalOffsetPropertyKey;
        private static readonly DependencyPropertyKey VerticalOffsetPropertyKey;

        static ScrollViewer()
        {
            HorizontalOffsetPropertyKey =
                DependencyProperty.RegisterReadOnly(
                    "HorizontalOffset",
                    typeof(double), typeof(ScrollViewer),
                    new FrameworkPropertyMetadata(0d));

            VerticalOffsetPropertyKey =
                DependencyProperty.RegisterReadOnly(
                    "VerticalOffset",
                    typeof(double), typeof(ScrollViewer),
                    new FrameworkPropertyMetadata(0d));
        }

        /// <summary>
        /// Commands wait in FIFO order. Each EnqueueCommand runs exactly one command, so with only
        /// synchronous callers the queue is empty again after every call.
        /// </summary>
        private List<Command> _queue = new List<Command>();
        private double _xPositionCache;
        private double _yPositionCache;

        public ScrollViewer()
        {
        }

        public double HorizontalOffset
        {
            get
            {
                return _xPositionCache;
            }
            private set
            {
                this.SetValue(HorizontalOffsetPropertyKey, value);
            }
        }

        public double VerticalOffset
        {
            get
            {
                return _yPositionCache;
            }
            private set
            {
                this.SetValue(VerticalOffsetPropertyKey, value);
            }
        }


        /// <summary>
        /// Validation goes through ScrollContentPresenter before anything is queued, so a rejected
        /// offset never reaches the queue.
        /// </summary>
        public void ScrollToHorizontalOffset(double offset)
        {
            double validOffset = ScrollContentPresenter.ValidateInputOffset(offset, "offset");
            EnqueueCommand(Commands.SetHorizontalOffset, validOffset, null);
        }

        private void EnqueueCommand(Commands code, double param, object makeVisibleParams)
        {
            _queue.Add(new Command(code, param, makeVisibleParams));
            ExecuteNextCommand();
        }

        /// <summary>
        /// Removes the oldest command and returns true only if it was handled. A command with any
        /// other code is still removed and yields false, and an empty queue yields false.
        /// </summary>
        private bool ExecuteNextCommand()
        {
            if ((_queue.Count == 0))
            {
                return false;
            }
            Command cmd = _queue[0];
            _queue.RemoveAt(0);
            switch (cmd.Code)
            {
                case Commands.SetHorizontalOffset:
                    // The cache is set first because the public getter returns the cache, not the
                    // dependency property value.
                    _xPositionCache = cmd.Param;
                    this.HorizontalOffset = cmd.Param;
                    return true;
            }
            return false;
        }

        private enum Commands
        {
            Invalid,
            LineUp,
            LineDown,
            LineLeft,
            LineRight,
            PageUp,
            PageDown,
            PageLeft,
            PageRight,
            SetHorizontalOffset,
            SetVerticalOffset,
            MakeVisible
        }

        /// <summary>
        /// Queue entry holding the command code, its numeric argument, and an object slot that is
        /// only carried, never read here.
        /// </summary>
        private struct Command
        {
            internal Commands Code;
            internal double Param;
            internal object MakeVisibleParam;

            internal Command(Commands code, double param, object makeVisibleParams)
            {
                Code = code;
                Param = param;
                MakeVisibleParam = makeVisibleParams;
            }
        }
    }
}
