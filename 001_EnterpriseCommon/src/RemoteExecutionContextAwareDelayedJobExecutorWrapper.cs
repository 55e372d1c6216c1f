/*
 * Delayed-job executor that gets an IExecutionContextGetter from a local service provider built on
 * the given endpoint describer. It wraps the given executor in an
 * ExecutionContextAwareDelayedJobExecutorWrapper, and AddDelayedJob goes straight through to that
 * wrapper.
 */
using System;

using Enterprise.Common.Logging.ExecutionContext;
using Enterprise.Common.Services;
using Enterprise.Common.Services.Wcf;
using Enterprise.Common.Threading;

namespace Enterprise.Common
{
    public sealed class RemoteExecutionContextAwareDelayedJobExecutorWrapper : IDelayedJobExecuter
    {
        public RemoteExecutionContextAwareDelayedJobExecutorWrapper(IDelayedJobExecuter jobExecuter,
                                                                    IWcfServiceEndpointDescriber endpointDescriber)
        {
            // The provider has to exist before the wrapper, because the getter is fetched from it
            // in the same constructor.
            _serviceProvider = new LocalServiceProvider(endpointDescriber);
            _delayedJobExecuter = new ExecutionContextAwareDelayedJobExecutorWrapper(jobExecuter,
                                                                                     _serviceProvider.GetService
                                                                                         <IExecutionContextGetter>(),
                                                                                     new ExecutionContextManager());
        }

        public ICancelableDelayedJob AddDelayedJob(TimeSpan delay, Action action)
        {
            return _delayedJobExecuter.AddDelayedJob(delay, action);
        }

        /// <summary>
        /// Only the service provider is disposed; the wrapped executor passed in is not disposed
        /// here.
        /// </summary>
        public void Dispose()
        {
            _serviceProvider.Dispose();
        }

        private readonly ExecutionContextAwareDelayedJobExecutorWrapper _delayedJobExecuter;
        private readonly LocalServiceProvider _serviceProvider;
    }
}
