/*
 * Ties a dispatcher to one thread and rejects calls that come from any other thread.
 * CurrentDispatcher lazily creates a single shared instance bound to whichever thread first reads
 * it. DisableProcessing raises a counter and returns a struct whose Dispose lowers it again, so
 * the two are paired in a using block on the owning thread.
 */
using System;
using System.ComponentModel;
using System.Threading;

namespace System.Windows.Threading
{
	public sealed class Dispatcher
	{
		public struct DispatcherProcessingDisabled : IDisposable
		{
			private Dispatcher _dispatcher;

			public DispatcherProcessingDisabled(Dispatcher dispatcher)
			{
				_dispatcher = dispatcher;
			}

			public void Dispose()
			{
				// Nulling the reference makes a repeated Dispose on this copy do nothing, but each
				// separate copy of the struct still decrements once.
				if (_dispatcher != null)
				{
					_dispatcher.VerifyAccess();
					_dispatcher._disableProcessingCount--;
					_dispatcher = null;
				}
			}
		}

		private const int PROCESS_NONE = 0;
		private const int PROCESS_BACKGROUND = 1;
		private const int PROCESS_FOREGROUND = 2;
		private const int TIMERID_BACKGROUND = 1;
		private const int TIMERID_TIMERS = 2;
		private const int DELTA_BACKGROUND = 1;

		private static Dispatcher _sharedDispatcher;
		private object _reservedInputManager;
		private Thread base_thread;

		internal int _disableProcessingCount = 0;

		private Dispatcher()
		{
			this.base_thread = Thread.CurrentThread;
		}

		private Dispatcher(Thread t)
		{
			this.base_thread = t;
		}

      public static Dispatcher CurrentDispatcher
		{
			get {
				// This is not per-thread: later readers on other threads get the same instance,
				// and its CheckAccess then returns false for them.
				if (_sharedDispatcher == null)
				{
					_sharedDispatcher = new Dispatcher();
				}
				return _sharedDispatcher;
			}
		}

		public object InputManager
		{
			get { return _reservedInputManager;}
			set { _reservedInputManager = value;}
		}
		

		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool CheckAccess()
		{
			return (Thread.CurrentThread == this.base_thread);
		}

		public DispatcherProcessingDisabled DisableProcessing()
		{
			this.VerifyAccess();
			_disableProcessingCount++;
			return new DispatcherProcessingDisabled(this);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void VerifyAccess()
		{
			if (Thread.CurrentThread != this.base_thread)
				throw new InvalidOperationException("Invoked from a different thread.");
		}
	}
}
