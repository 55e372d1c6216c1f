/*
 * Checks that a synchronization context is available, then wraps the thread's current context in a
 * new SynchronizationContextAdapter. The adapter is either plain or given a logger and an option
 * to prohibit calls. Each read of Instance builds a new adapter.
 */
using System;
using System.Threading;
using Enterprise.Common.Logging;

namespace Enterprise.Common.Threading
{
    public static class CurrentSynchronizationContext
    {
        public static bool InsideSynchronizationContext
        {
            // True also when SynchronizationContext.Current is null but the adapter's own flag is
            // set; in that case the adapter is given a null context.
            get { return SynchronizationContext.Current != null || SynchronizationContextAdapter.IsInsideSynchronizationContext; }
        }

        public static ISynchronizationContext Instance
        {
            get { return GetInstanceInternal(); }
        }

        public static ISynchronizationContext GetLoggingCurrentSynchronizationContext(IComponentLogger logger, bool prohibitCallsInSynchronizationContext = false)
        {
            return GetInstanceInternal(logger, prohibitCallsInSynchronizationContext);
        }

        static ISynchronizationContext GetInstanceInternal()
        {
            CheckSynchronizationContextExistence();
            return new SynchronizationContextAdapter(SynchronizationContext.Current, false);
        }

        static ISynchronizationContext GetInstanceInternal(IComponentLogger logger, bool prohibitCallsInSynchronizationContext)
        {
            CheckSynchronizationContextExistence();
            return new SynchronizationContextAdapter(SynchronizationContext.Current, logger, prohibitCallsInSynchronizationContext);
        }

        static void CheckSynchronizationContextExistence()
        {
            // Throws InvalidOperationException when neither source reports a context.
            Guard.CheckTrue<InvalidOperationException>(InsideSynchronizationContext, () => new InvalidOperationException("Synchronization context is not available at the current thread."));
        }
    }
}
