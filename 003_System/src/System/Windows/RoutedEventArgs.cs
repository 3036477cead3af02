/*
 * Carries one routed event's state as it travels: the event, the current and first sender, and a
 * Handled flag that handlers can set. While InvokeEventHandler runs a handler, it raises a guard
 * flag, so any attempt to reassign Source or RoutedEvent inside that handler throws. InvokeHandler
 * gives internal callers that same overridable path. Subclasses can react to sender changes
 * through OnSetSource.
 */
using System;

namespace System.Windows {
	public class RoutedEventArgs : EventArgs
	{
		RoutedEvent _routedEvent;
		object _source;
		object _originalSource;
		bool _handled;
		/// <summary>
		/// True only while a handler runs inside InvokeEventHandler; the Source and RoutedEvent
		/// setters check it.
		/// </summary>
		bool _invokingHandler = false;

		protected RoutedEventArgs ()
		{
		}
		
		protected RoutedEventArgs (RoutedEvent routedEvent) : this (routedEvent, null)
		{
		}
		
		public RoutedEventArgs (RoutedEvent routedEvent, object source)
		{
			_routedEvent = routedEvent;
			_source = source;
			_originalSource = source;
		}
		
		public bool Handled {
			get { return _handled; }
			set { _handled = value; }
		}

		public object OriginalSource {
			get { return _originalSource; }
		}

		public RoutedEvent RoutedEvent {
			get { return _routedEvent; }
			set {
				if (_invokingHandler)
					throw new InvalidOperationException ("RoutedEvent cannot change while routing.");
				_routedEvent = value;
			}
		}

		public object Source {
			get { return _source; }
			set {
				if (_invokingHandler)
					throw new InvalidOperationException ("Source cannot change while routing.");
				if (_routedEvent == null)
					throw new InvalidOperationException ("RoutedEventArgs must have routed event.");
				// If neither sender is set yet, as after the protected parameterless constructor,
				// the first value fills both, so OriginalSource keeps the first sender and later
				// sets move only Source.
				if (_source == null && _originalSource == null) {
					_source = _originalSource = value;
					OnSetSource (_source);
				} else if (_source != value) {
					_source = value;
					OnSetSource (_source);
				}
			}
		}

		protected virtual void InvokeEventHandler(Delegate genericHandler, object genericTarget)
		{
			if (genericHandler == null)
				throw new ArgumentNullException ("genericHandler");

			if (genericTarget == null)
				throw new ArgumentNullException ("genericTarget");

			if (_routedEvent == null)
				throw new InvalidOperationException ("RoutedEventArgs must have routed event.");

			_invokingHandler = true;

			try {			
				// A RoutedEventHandler is called directly; any other delegate goes through
				// DynamicInvoke with (target, this), so its signature must accept those two
				// arguments.
				if (genericHandler is RoutedEventHandler)
					((RoutedEventHandler)genericHandler) (genericTarget, this);
				else
					genericHandler.DynamicInvoke (genericTarget, this);
			} finally {
				// This runs even if the handler throws, so Source and RoutedEvent are not left
				// locked.
				_invokingHandler = false;
			}
		}
		
		// Lets an EventRoute call the handler through the (overridable) typed invocation.
		internal void InvokeHandler (Delegate handler, object target)
		{
			InvokeEventHandler (handler, target);
		}

		protected virtual void OnSetSource (object source)
		{
		}
	}
}
