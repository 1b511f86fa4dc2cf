/*
 * Keeps a process-wide registry of API objects that have not been disposed: each constructor adds
 * a weak reference, SetDisposed removes it, and DisposeAllRemainingInstances disposes whatever is
 * still alive.
 */
using System;
using System.Collections.Generic;

namespace Evviria.PdfCompressor
{
    public abstract class ApiObject : IDisposable
    {
        static readonly Object _lock = new object();
        /// <summary>
        /// Weak references let the garbage collector reclaim an undisposed object; dead entries are
        /// skipped at cleanup.
        /// </summary>
        static List<WeakReference> _undisposedInstances = new List<WeakReference>();

        protected ApiObject()
        {
            lock (_lock)
            {
                _undisposedInstances.Add(new WeakReference(this));
            }
        }

        public abstract void Dispose();

        protected void SetDisposed()
        {
            lock (_lock)
            {
                _undisposedInstances.RemoveAll((o) =>
                {
                    return o.Target == this;
                });
            }
        }

        internal static void DisposeAllRemainingInstances()
        {
            // The list is swapped out before the loop, so a Dispose that calls SetDisposed edits
            // the new list, not the one being iterated.
            List<WeakReference> undisposedInstances = _undisposedInstances;
            lock (_lock)
            {
                _undisposedInstances = new List<WeakReference>();
            }

            foreach (WeakReference wref in undisposedInstances)
            {
                ApiObject apiObj = wref.Target as ApiObject;
                if (apiObj != null)
                {
                    apiObj.Dispose();
                }
            }
        }
    }
}
