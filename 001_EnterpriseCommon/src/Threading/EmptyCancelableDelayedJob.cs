/*
 * Shared do-nothing ICancelableDelayedJob, used as a starting value so callers can cancel without
 * null checks.
 */
using JetBrains.Annotations;

namespace Enterprise.Common.Threading
{
    [PublicAPI]
    public sealed class EmptyCancelableDelayedJob : ICancelableDelayedJob
    {
        public static readonly ICancelableDelayedJob Instance = new EmptyCancelableDelayedJob();

        private EmptyCancelableDelayedJob()
        { }

        public void Cancel()
        { }

        public void BlockingCancel()
        { }
    }
}
