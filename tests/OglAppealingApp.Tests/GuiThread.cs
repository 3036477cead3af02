using System;
using System.Collections.Concurrent;
using System.Runtime.ExceptionServices;
using System.Threading;

namespace OglAppealingApp.Tests
{
    /// <summary>
    /// The one thread that creates and uses the elements of the in-process tests, as a program's GUI
    /// thread does (the dispatcher belongs to the first thread that creates an element).
    /// </summary>
    internal static class GuiThread
    {
        private static readonly BlockingCollection<Action> Queue = Start();

        private static BlockingCollection<Action> Start()
        {
            BlockingCollection<Action> queue = new BlockingCollection<Action>();
            new Thread(() => { foreach (Action action in queue.GetConsumingEnumerable()) action(); }) { IsBackground = true }.Start();
            return queue;
        }

        public static void Run(Action test)
        {
            Exception error = null;
            using (ManualResetEventSlim done = new ManualResetEventSlim())
            {
                Queue.Add(() => { try { test(); } catch (Exception e) { error = e; } finally { done.Set(); } });
                done.Wait();
            }
            if (error != null)
                ExceptionDispatchInfo.Capture(error).Throw();
        }

        public static T Run<T>(Func<T> test)
        {
            T result = default(T);
            Run(() => { result = test(); });
            return result;
        }
    }
}
