using System;

namespace System.Windows.Controls
{
	/// <summary>
	/// Provides the arguments for the application's idle event.
	/// </summary>
	public class IdleEventArgs : EventArgs
	{
		/// <summary>
		/// Backing field for the LoopCount property
		/// </summary>
		private long _loopCount;

		/// <summary>
		/// Artificial constructor for this class
		/// </summary>
		private IdleEventArgs()
		{
		}

		/// <summary>
		/// Initializes a new instance of the IdleEventArgs class.
		/// </summary>
		/// <param name="loopCount">The number of times that the application has been idle.</param>
		public IdleEventArgs(long loopCount)
		{
			// The setter is private, so the loop count is fixed once the args object has been
			// created.
			LoopCount = loopCount;
		}

		/// <summary>
		/// Gets the number of times that the application has been idle.
		/// </summary>
		public long LoopCount
		{
			get
			{
				return _loopCount;
			}
			private set
			{
				_loopCount = value;
			}
		}
	}
}
