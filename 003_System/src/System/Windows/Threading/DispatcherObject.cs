/*
 * Keeps the dispatcher that is current when the object is created and forwards access checks to
 * it. After DetachFromDispatcher clears that reference, CheckAccess returns true and VerifyAccess
 * does nothing on any thread.
 */
using System.ComponentModel;

namespace System.Windows.Threading
{
	/// <summary>
	/// Base helper class for all classes of framework with blind access control to the message dispatcher.
	/// </summary>
	public abstract class DispatcherObject
	{
		private Dispatcher _dispatcher;

		protected DispatcherObject()
		{
			this._dispatcher = Dispatcher.CurrentDispatcher;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public Dispatcher Dispatcher
		{
			get 
			{
				return this._dispatcher;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool CheckAccess()
		{
			bool accessible = true;
			// Copied to a local so that the null check and the call use the same reference, even
			// if DetachFromDispatcher runs in between.
			var dispatcher = this._dispatcher;
			if (dispatcher != null)
			{
				accessible = dispatcher.CheckAccess();
			}
			return accessible;
		}

		public void DetachFromDispatcher()
		{
			this._dispatcher = null;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void VerifyAccess()
		{
			var dispatcher = this._dispatcher;
			if (dispatcher != null)
			{
				dispatcher.VerifyAccess();
			}
		}
	}
}
