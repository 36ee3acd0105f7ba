/*
 * Base for disposable objects. It raises a cancellable Disposing event, runs the subclass's
 * DisposeCore, marks the object disposed and raises Disposed. Subclasses call CheckIsDisposed to
 * guard their members.
 */
using System;
using System.ComponentModel;
using DevExpress.ExpressApp;


namespace Fentania.Utils
{
    public abstract class DisposableExtBase : IDisposableExt
    {
        public bool IsDisposed { get; private set; }
        protected abstract void DisposeCore();

        protected void CheckIsDisposed()
        {
            if (IsDisposed)
            {
                throw new ObjectDisposedException(GetType().FullName);
            }
        }

        public event CancelEventHandler Disposing;
        public event EventHandler Disposed;

        public virtual void Dispose()
        {
            if (IsDisposed)
                return;
            var eventArgs = new CancelEventArgs();
            if (Disposing != null)
            {
                Disposing(this, eventArgs);
            }
            // A handler that cancels leaves the object undisposed, and a later Dispose call tries
            // again.
            if (eventArgs.Cancel)
            {
                return;
            }
            
            DisposeCore();
            
            // The flag is set only after DisposeCore returns, so if DisposeCore throws, the object
            // still reports that it is not disposed.
            IsDisposed = true;
            
            if (Disposed != null)
            {
                Disposed(this, EventArgs.Empty);
            }
            // Dropping the handlers releases the references that subscribers hold on this object.
            Disposed = null;
            Disposing = null;
        }
    }

}
