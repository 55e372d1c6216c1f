/*
 * Runs a subclass's Poll on a repeating schedule through an IDelayedJobExecuter and logs around
 * each run. A subclass supplies PollPeriod and Poll and makes sure an executer is set, either in
 * the constructor or through SetDelayedJobExecuter. It then calls StartJob or StartJobAfterDelay.
 * Each tick enters LogAndPoll, which names an execution context if the thread has none and
 * consults ShouldPoll. Dispose hands OnDisposed to a OnceDoer, and OnDisposed stops the schedule
 * with BlockingCancel.
 */
using System;
using Enterprise.Common.Logging;
using Enterprise.Common.Logging.ExecutionContext;

namespace Enterprise.Common.Threading
{
    public abstract class Daemon : IDisposable
    {
        private readonly IExecutionContextNameGenerator _executionContextNameGenerator;

        /// <summary>
        /// Starts as the empty job, so Dispose before any start has nothing real to cancel.
        /// </summary>
        private ICancelableDelayedJob _pollDelayedJob = EmptyCancelableDelayedJob.Instance;
        private readonly IExecutionContextManager _contextManager = new ExecutionContextManager();
        private readonly OnceDoer _onceDisposer = new OnceDoer();
        /// <summary>
        /// The logger-only constructor leaves a NotInitializedDelayedJobExecuter here, so StartJob
        /// throws InvalidOperationException until SetDelayedJobExecuter supplies a real executer.
        /// </summary>
        private IDelayedJobExecuter _delayedJobExecuter;
        private readonly string _logPrefix;

        protected abstract TimeSpan PollPeriod { get; }
        protected abstract void Poll();

        /// <param name="logPrefix">Daemon class name prefix, use when need to get this daemon log from all other logs e.g. AppDomain name</param>
        protected Daemon(IComponentLogger logger, string logPrefix = "")
            :this(new NotInitializedDelayedJobExecuter(), logger, logPrefix)
        { }

        protected Daemon(IDelayedJobExecuter delayedJobExecuter, IComponentLogger logger, string logPrefix = "")
        {
            _delayedJobExecuter = delayedJobExecuter;
            Logger = logger;
            _logPrefix = logPrefix;
            _executionContextNameGenerator = new ExecutionContextNameGenerator(GetType().Name);
        }

        public void Dispose()
        {
            _onceDisposer.DoOnce(OnDisposed);
        }

        protected IComponentLogger Logger { get; }
        protected virtual bool ShouldPoll => true;

        protected void StartJob()
        {
            // PollPeriod is read once here and the schedule keeps that value, so a later change of
            // the property does not alter the interval.
            _pollDelayedJob = _delayedJobExecuter.StartPeriodicJobNow(PollPeriod, LogAndPoll);
        }

        protected void StartJobAfterDelay(TimeSpan delay)
        {
            _pollDelayedJob = _delayedJobExecuter.StartPeriodicJobAfterDelay(PollPeriod, LogAndPoll, delay);
        }

        protected void SetDelayedJobExecuter(IDelayedJobExecuter delayedJobExecuter)
        {
            _delayedJobExecuter = delayedJobExecuter;
        }

        /// <summary>
        /// Overrides must call the base method, or the periodic job keeps running after Dispose.
        /// </summary>
        protected virtual void OnDisposed()
        {
            Log(nameof(OnDisposed));
            _pollDelayedJob.BlockingCancel();
        }

        /// <summary>
        /// Start and finish lines are written only for periods of one minute or more, so a
        /// 30-second daemon logs neither.
        /// </summary>
        private bool ShouldLog => PollPeriod >= TimeSpan.FromMinutes(1);

        protected void Log(string message)
        {
            Logger.Write(GetLogEventSeverity(), $"{_logPrefix}{GetType().Name} {message}");
        }

        private void LogAndPoll()
        {
            bool newExecutionContextSet = false;
            bool started = false;
            try
            {
                // A context already present on the thread is kept, and only a context set here is
                // cleared afterwards.
                if (!_contextManager.IsCurrentExecutionContextDefined)
                {
                    _contextManager.SetExecutionContext(_executionContextNameGenerator.GenerateContextName());
                    newExecutionContextSet = true;
                }

                if (ShouldPoll)
                {
                    if (ShouldLog)
                        Log($"started job with poll period { PollPeriod.TotalMinutes } minutes");

                    // Set before Poll so that "finished job" is logged even if Poll throws, but
                    // not for ticks skipped by ShouldPoll.
                    started = true;

                    Poll();
                }
            }
            finally
            {
                if(started && ShouldLog)
                    Log("finished job");

                if (newExecutionContextSet)
                    _contextManager.ClearExecutionContext();
            }
        }

        private EventSeverity GetLogEventSeverity()
        {
            // Example: a 5-minute period logs at Verbose, a 2-hour period at Information.
            if (PollPeriod < TimeSpan.FromHours(1))
                return EventSeverity.Verbose;

            return EventSeverity.Information;
        }

        private sealed class NotInitializedDelayedJobExecuter : IDelayedJobExecuter
        {
            public ICancelableDelayedJob AddDelayedJob(TimeSpan delay, Action action)
            {
                throw new InvalidOperationException($"{nameof(Daemon)} is not initialized with {nameof(IDelayedJobExecuter)}");
            }
        }
    }
}
