using System;
using Enterprise.Common.Logging;

namespace Enterprise.Common.Threading
{
    /// <summary>
    /// Logging errors in jobs actions so that no information is lost.
    /// Use it on the outermost level of job executer decoration
    /// </summary>
    [Concurrent(Justification = "Immutable static state")]
    public class ErrorLoggingJobExecuter : IJobExecuter
    {
        private readonly IComponentLogger _componentLogger;
        private readonly IJobExecuter _wrappedExecuter;

        public ErrorLoggingJobExecuter(IJobExecuter wrappedExecuter, IComponentLogger componentLogger)
        {
            _wrappedExecuter = wrappedExecuter;
            _componentLogger = componentLogger;
        }

        public void Add(Job job)
        {
            // Only the action is wrapped; the cancellation notification passes through unchanged.
            _wrappedExecuter.Add(job.WrapWith(action => () => LoggingExecute(action)));
        }

        public void Dispose()
        { }

        /// <summary>
        /// Logs every exception and rethrows it, so outer handlers still see the failure.
        /// </summary>
        private void LoggingExecute(Action action)
        {
            try
            {
                action();
            }
            catch (Exception e)
            {
                _componentLogger.WriteException(e);
                throw;
            }
        }
    }
}
