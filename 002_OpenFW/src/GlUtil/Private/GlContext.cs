/*
 * Counts nested acquisitions of a per-thread transient context. Acquire creates the context on
 * first use and raises its count; Release lowers the count and drops the context at zero. A
 * Release with no context held throws.
 */
using System;
using System.Threading;
using OpenTK;
using OpenTK.Graphics;
using OpenFW.GlUtil;

namespace OpenFW.GlUtil.Private
{
	class GlContext
	{
		[ThreadStatic]
		private static TransientContext? transientContext = null;

		public GlContext()
		{
		}

		internal static void AcquireTransientContext()
		{
			lock (Globals.mutex)
			{
				if (transientContext == null) transientContext = new TransientContext();
				// TransientContext is a value type, so Value yields a copy; the count is changed
				// on that copy and then stored back.
				var context = transientContext.Value;
				context.refCount++;
				transientContext = context;
			}
		}
		internal static void ReleaseTransientContext()
		{
			lock (Globals.mutex)
			{
				if (transientContext == null) 
					throw new AbandonedMutexException(); // this exception type, cause it usually occurs by forgotten using keyword
				var context = transientContext.Value;
				context.refCount--;
				transientContext = context;
				if (transientContext.Value.refCount == 0) 
					transientContext = null;
			}
		}
	}
}
