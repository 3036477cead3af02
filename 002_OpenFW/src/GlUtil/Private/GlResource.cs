using System;

namespace OpenFW.GlUtil.Private
{
    /// <summary>
    /// Holds helper types that tie GL resource work to a context kept current only for a limited
    /// scope.
    /// </summary>
    internal class GlResource
    {
        public class TransientContextLock : IDisposable
        {
            bool _disposed;

            /// <summary>
            /// Acquiring in the constructor means the lock is held from creation; create it in a
            /// using block so Dispose always pairs with this call.
            /// </summary>
            public TransientContextLock()
            {
                GlContext.AcquireTransientContext();
            }

            /// <summary>
            /// Releases all resource used by this <see cref="TransientContextLock"/> instance by calling <see cref="Dispose(bool)"/> and <see cref="GC.SuppressFinalize"/>.
            /// </summary>
            public void Dispose()
            {
                Dispose(true);
                GC.SuppressFinalize(this);
            }

            /// <summary>
            /// Releases the unmanaged resources used by this <see cref="TransientContextLock"/> and optionally releases the managed resources.
            /// </summary>
            /// <param name="disposing">True to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
            protected virtual void Dispose(bool disposing)
            {
                // The flag makes repeated Dispose calls release the transient context only once.
                if (!_disposed)
                {
                    // With disposing false nothing is released, so the context is given back only
                    // through an explicit Dispose.
                    if (disposing)
                    {
                        GlContext.ReleaseTransientContext();
                    }
                    _disposed = true;
                }
            }
        }
    }
}
