/*
 * Builds periodic and retry-on-error jobs on top of IDelayedJobExecuter.AddDelayedJob, which
 * schedules one action after a delay. CancellablePeriodicJob schedules its next run only after the
 * current one ends, so its runs never overlap and the period counts from the end of one run to the
 * start of the next. The StartPeriodicJob overloads differ only in the first delay: one period,
 * zero, or a given delay. AddRepeatableOnErrorJob keeps its retry handle and count in a
 * RepeatableOnErrorJobToken shared with the caller.
 */
using System;
using System.Threading;
using Enterprise.Common.Logging;

namespace Enterprise.Common.Threading
{
    public static class DelayedJobExecuterExtensions
    {
        public static void AddRepeatableOnErrorJob(this IDelayedJobExecuter executer,
                                                   RepeatableOnErrorJobToken jobToken,
                                                   Action job,
                                                   TimeSpan repeatOnErrorDelay,
                                                   int repeatCount = Int32.MaxValue)
        {
            // Reusing a token cancels its pending retry and restarts the count. The first run
            // scheduled below is not stored in the token, so cancelling through the token affects
            // only retries.
            jobToken.ScheduledRepeatJob.Cancel();
            jobToken.RepeatCount = 0;

            // Declared before being assigned so the lambda can refer to itself when scheduling a
            // retry.
            Action selfSchedulingJob = Actions.DoNothing;
            selfSchedulingJob = () =>
                {
                    try
                    {
                        job();
                    }
                    catch (Exception)
                    {
                        // Example with repeatCount 2: the first and second failures raise the
                        // count to 1 and 2 and each schedules a retry. The third failure schedules
                        // nothing, so the job runs at most three times, and every failure is still
                        // rethrown.
                        if (jobToken.RepeatCount < repeatCount)
                        {
                            jobToken.RepeatCount++;
                            jobToken.ScheduledRepeatJob = executer.AddDelayedJob(repeatOnErrorDelay, selfSchedulingJob);
                        }

                        throw;
                    }
                };
            executer.AddDelayedJob(TimeSpan.Zero, selfSchedulingJob);
        }

        public static ICancelableDelayedJob StartPeriodicJobNow(this IDelayedJobExecuter executer,
                                                                TimeSpan period,
                                                                int totalIterations,
                                                                IComponentLogger logger,
                                                                Action<ICancelableDelayedJob, int> callback)
        {
            // Incremented before the callback, so the first run sees 1. Example with
            // totalIterations 3: the runs get 1, 2 and 3, and the job cancels itself after the
            // third. With 0 or less the counter never matches, so the job never cancels itself on
            // count.
            int currentIteration = 0;
            return executer.StartPeriodicJobNow(period, cancellableJob =>
                {
                    try
                    {
                        callback(cancellableJob, ++currentIteration);
                        logger.WriteVerbose($"Current periodic job iteration is {currentIteration} of {totalIterations}");
                    }
                    catch
                    {
                        // A failing run stops the schedule before the exception leaves the
                        // callback.
                        cancellableJob.Cancel();
                        throw;
                    }
                    finally
                    {
                        if (currentIteration == totalIterations)
                            cancellableJob.Cancel();
                    }
                });
        }

        public static ICancelableDelayedJob StartPeriodicJob(this IDelayedJobExecuter executer, TimeSpan period, Action<ICancelableDelayedJob> callback)
        {
            // No start delay is given, so the first run comes one full period after the call.
            return new CancellablePeriodicJob(callback, period, executer);
        }

        public static ICancelableDelayedJob StartPeriodicJob(this IDelayedJobExecuter executer, TimeSpan period, Action callback)
        {
            return executer.StartPeriodicJob(period, _ => callback());
        }

        public static ICancelableDelayedJob StartPeriodicJobNow(this IDelayedJobExecuter executer, TimeSpan period, Action callback)
        {
            return new CancellablePeriodicJob(_ => callback(), period, executer, TimeSpan.Zero);
        }

        public static ICancelableDelayedJob StartPeriodicJobAfterDelay(this IDelayedJobExecuter executer, TimeSpan period, Action callback, TimeSpan startDelay)
        {
            return new CancellablePeriodicJob(_ => callback(), period, executer, startDelay);
        }

        public static ICancelableDelayedJob StartPeriodicJobNow(this IDelayedJobExecuter executer, TimeSpan period, Action<ICancelableDelayedJob> callback)
        {
            return new CancellablePeriodicJob(callback, period, executer, TimeSpan.Zero);
        }

        private sealed class CancellablePeriodicJob : ICancelableDelayedJob
        {
            private bool _cancelled;
            private ICancelableDelayedJob _wrappedCancelableJob;
            private readonly Action<ICancelableDelayedJob> _jobToDo;
            private readonly Action _periodicJob;

            public CancellablePeriodicJob(Action<ICancelableDelayedJob> jobToDo, TimeSpan period, IDelayedJobExecuter executer)
                : this(jobToDo, period, executer, period)
            { }

            public CancellablePeriodicJob(Action<ICancelableDelayedJob> jobToDo, TimeSpan period, IDelayedJobExecuter executer, TimeSpan startDelay)
            {
                _jobToDo = jobToDo;

                // AddDelayedJob is evaluated before the exchange. If a zero-delay first run has
                // already stored its follow-up handle, CompareExchange keeps that newer handle
                // instead of overwriting it.
                Action scheduleFirst = () => 
                Interlocked.CompareExchange(ref _wrappedCancelableJob, executer.AddDelayedJob(startDelay, _periodicJob), null);

                Action scheduleNext = () => 
                    _wrappedCancelableJob = executer.AddDelayedJob(period, _periodicJob);

                _periodicJob = () => 
                {
                    // Cancel can arrive during a run whose finally still schedules one more run;
                    // this check stops that run from executing or rescheduling.
                    if(_cancelled)
                        return;

                    try
                    {
                        // The job receives this wrapper so it can cancel its own schedule.
                        _jobToDo(this);
                    }
                    finally
                    {
                        // Placed in finally so a throwing job keeps its schedule.
                        scheduleNext();
                    }
                };

                scheduleFirst();
            }

            public void Cancel()
            {
                _cancelled = true;
                _wrappedCancelableJob.Cancel();
            }

            public void BlockingCancel()
            {
                _cancelled = true;
                _wrappedCancelableJob.BlockingCancel();
            }
        }
    }
}
