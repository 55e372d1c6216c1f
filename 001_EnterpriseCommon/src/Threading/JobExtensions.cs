/*
 * Replaces a job's action with a wrapped one and keeps its cancellation notification.
 */
using System;

namespace Enterprise.Common.Threading
{
    public static class JobExtensions
    {
        public static Job WrapWith(this Job wrapped, Func<Action, Action> wrapJobAction)
        {
            return new Job(wrapJobAction(wrapped.Action), wrapped.NotifyJobCancelled);
        }
    }
}
