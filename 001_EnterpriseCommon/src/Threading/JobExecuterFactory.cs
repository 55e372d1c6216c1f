/*
 * Builds a decorated IJobExecuter around a core that a subclass supplies. Jobs pass through error
 * logging, then the exception-handling strategy, then the core executer. Disposing the returned
 * executer also disposes the core.
 */
using Enterprise.Common.Logging;
using JetBrains.Annotations;

namespace Enterprise.Common.Threading
{
    [Concurrent(Justification = "Immutable static state")]
    [PublicAPI]
    public abstract class JobExecuterFactory
    {
        protected abstract IJobExecuter CreateCoreJobExecuter();

        [Concurrent(Justification = "Immutable static state")]
        private sealed class DisposingJobExecuter : IJobExecuter
        {
            private readonly IJobExecuter _wrappedExecuter;
            private readonly System.Collections.Generic.IEnumerable<IJobExecuter> _otherOwnedExecuters;

            public DisposingJobExecuter(IJobExecuter wrappedExecuter, params IJobExecuter[] otherOwnedExecuters)
            {
                _wrappedExecuter = wrappedExecuter;
                _otherOwnedExecuters = otherOwnedExecuters;
            }

            public void Add(Job job)
            { _wrappedExecuter.Add(job); }

            /// <summary>
            /// ErrorLoggingJobExecuter.Dispose does nothing, so the core executer is passed in
            /// separately and disposed here after the chain.
            /// </summary>
            public void Dispose()
            {
                _wrappedExecuter.Dispose();

                foreach (var executer in _otherOwnedExecuters)
                    executer.Dispose();
            }
        }

        public IJobExecuter CreateJobExecuter(IJobExceptionHandlingStrategy jobExceptionHandlingStrategy, IComponentLogger logger)
        {
            var coreExecuter = CreateCoreJobExecuter();
            
            var exceptionHandlingJobExecuter = new ExceptionHandlingJobExecuter(coreExecuter, jobExceptionHandlingStrategy);
            var errorLoggingJobExecuter = new ErrorLoggingJobExecuter(exceptionHandlingJobExecuter, logger);

            return new DisposingJobExecuter(errorLoggingJobExecuter, coreExecuter);
        }
    }
}
