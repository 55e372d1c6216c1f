/*
 * Runs an action once after a delay. A zero delay queues the action on the job executer at once;
 * any other delay arms a one-shot timer that queues it when it fires. The action runs while
 * holding the only slot of a semaphore. BlockingCancel can therefore stop the timer, wait for a
 * run in progress to finish, and shut the semaphore, after which any queued run returns without
 * calling the action.
 */
using System;
using System.Threading;
using Enterprise.Common.Threading;

namespace Enterprise.Common.Scheduling
{
    [Concurrent]
    public sealed class DelayedJob : ICancelableDelayedJob
    {
        private readonly IJobExecuter _jobExecuter;
        private readonly Timer _timer;
        private readonly Action _action;
        /// <summary>
        /// The one slot is held for the whole run of the action; shutting the semaphore down makes
        /// later ExecuteAction calls return early.
        /// </summary>
        private readonly IAdvancedSemaphore _executionSemaphore = new AdvancedSemaphore(initialAndMaximumSemaphoreCounterValue: 1);

        public DelayedJob(IJobExecuter jobExecuter, TimeSpan delay, Action action)
        {
            _jobExecuter = Guard.GetNotNull(jobExecuter, "jobExecuter");

            if (!delay.IsValidDelay())
            {
                throw new ArgumentOutOfRangeException("delay");
            }
            _action = Guard.GetNotNull(action, "action");
            if (delay == TimeSpan.Zero)
            {
                _jobExecuter.Add(ExecuteAction);
            }
            else
            {
                // The timer is created disarmed and armed in a second step, so _timer is already
                // assigned before the callback can run and dispose it; the infinite period makes
                // it fire only once.
                _timer = new Timer(TimerCallbackHandler, null, TimeSpanExtensions.InfinityDelay, TimeSpanExtensions.InfinityDelay);
                _timer.Change(delay, TimeSpanExtensions.InfinityDelay);
            }
        }

        public void Dispose()
        {
            // _timer is null when the delay was zero, because no timer was created.
            _timer?.Dispose();
        }

        public void Cancel()
        {
            Dispose();
        }

        public void BlockingCancel()
        {
            Cancel();
            _executionSemaphore.WaitForAllResourcesToComeBackAndShutdown();
        }

        private void TimerCallbackHandler(object state)
        {
            Dispose();
            try
            {
                // An ObjectDisposedException from Add is swallowed, so the job is dropped instead
                // of throwing on the timer thread.
                _jobExecuter.Add(ExecuteAction);
            }
            catch (ObjectDisposedException)
            {
            }
        }

        private void ExecuteAction()
        {
            IDisposable releaser;
            try
            {
                // Acquire throws once BlockingCancel has shut the semaphore down, and the action
                // is then skipped.
                releaser = _executionSemaphore.Acquire();
            }
            catch (ObjectDisposedException)
            {
                return;
            }

            using (releaser)
            {
                _action();
            }
        }
    }
}
