using System;
using System.Collections.Generic;
using System.Windows.Threading;

namespace OpenTK.Helper
{
    /// <summary>
    /// A version of the WPF/Avalon dispatcher that is
    /// compatible with OpenTK.
    /// </summary>
    public class GuiThreadDispatcher
    {
        /// <summary>
        /// One instance is shared by every caller of CurrentDispatcher. It is created on first read
        /// and is never replaced.
        /// </summary>
        static GuiThreadDispatcher _currentDispatcher = null;

        /// <summary>
        /// Creates or returns a reference to the current GuiDispatcher.
        /// </summary>
        public static GuiThreadDispatcher CurrentDispatcher
        {
            get
            {
                if (_currentDispatcher == null)
                {
                    // Creation is lazy, so no queue exists until something first asks for the
                    // dispatcher.
                    _currentDispatcher = new GuiThreadDispatcher();
                }
                return _currentDispatcher;
            }
        }

        /// <summary>
        /// One queued call. The delegate and its single optional argument are kept together until
        /// Dispatch runs them.
        /// </summary>
        class DispatcherEvent
        {
            public DispatcherPriority Priority;
            public Delegate Method;
            public object Arg;

            public DispatcherEvent(DispatcherPriority priority, Delegate method, object arg)
            {
                Priority = priority;
                Method = method;
                Arg = arg;
            }
        }

        /// <summary>
        /// Calls are kept in the order Invoke received them. Dispatch always takes index 0 first,
        /// so this is a first-in, first-out queue.
        /// </summary>
        List<DispatcherEvent> _eventQueue = new List<DispatcherEvent>();

        /// <summary>
        /// Invokes a method to be dispatched.
        /// </summary>
        /// <param name="priority">The priority that the item has, thus also in what order.</param>
        /// <param name="method">The method that is to be called when the item is dispatched.</param>
        public void Invoke(DispatcherPriority priority, Delegate method, object arg)
        {
            // Rejecting null here means Dispatch never has to check for a missing delegate.
            if (method == null)
            {
                throw new ArgumentNullException("method");
            }
            lock (_eventQueue)
            {
                _eventQueue.Add(new DispatcherEvent(priority, method, arg));
            }
        }

        /// <summary>
        /// Dispatches all stored events.
        /// </summary>
        public void Dispatch()
        {
            int numDispatched = 0;

            while (true)
            {
                DispatcherEvent e;
                lock (_eventQueue)
                {
                    if (_eventQueue.Count == 0)
                    { break; }
                    e = _eventQueue[0];
                    // The entry is removed before it runs, so a call that throws is not retried on the
                    // next pass.
                    _eventQueue.Remove(e);
                }

                // A delegate with no Target, such as one bound to a static method, is dropped
                // without running. It does not count toward the limit of three.
                if (e.Method.Target == null || e.Method.Method == null)
                { continue; }

                // A null Arg means the method is called with no parameters. Any other Arg is
                // passed as its one and only parameter, so the target must take exactly one.
                if (e.Arg == null)
                {
                    e.Method.DynamicInvoke(null);
                }
                else
                {
                    e.Method.DynamicInvoke(new object[] { e.Arg });
                }

                // Only calls that actually ran count. If the queue holds 5 runnable calls, one
                // pass runs 3 and leaves 2 for the next pass.
                numDispatched++;

                // Under high load, run maximally 3 events queued, to be able to 
                // process rendering of the window too
                if (numDispatched >= 3)
                {
                    break;
                }
            }
        }
    }
}
