/*
 * Static helpers that build remote-service-backed objects from a WCF endpoint describer. One makes
 * a current-time provider, and the other wraps a delayed job executer so that jobs run with an
 * execution context taken from a service.
 */
using Enterprise.Common.Logging.ExecutionContext;
using Enterprise.Common.Services;
using Enterprise.Common.Services.Wcf;
using Enterprise.Common.Threading;

namespace Enterprise.Common
{
    public static class RemoteServiceBasedServicesFactory
    {
        public static RemoteServiceBasedCurrentTimeProvider CreateRemoteTimeProvider(IWcfServiceEndpointDescriber endpointDescriber)
        {
            var remoteTimeProvider = new RemoteServiceBasedCurrentTimeProvider(endpointDescriber);

            return remoteTimeProvider;
        }

        public static ExecutionContextAwareDelayedJobExecutorWrapper CreateRemoteContextDelayedExecuter(IDelayedJobExecuter jobExecuter,
                                                                                                        IWcfServiceEndpointDescriber endpointDescriber)
        {
            // A LocalServiceProvider over the same endpoint supplies the IExecutionContextGetter,
            // and each call creates its own ExecutionContextManager, so no two wrappers share one.
            var serviceProvider = new LocalServiceProvider(endpointDescriber);

            var delayedJobExecutorWrapper = new ExecutionContextAwareDelayedJobExecutorWrapper(jobExecuter,
                                                                                               serviceProvider.GetService<IExecutionContextGetter>(),
                                                                                               new ExecutionContextManager());

            return delayedJobExecutorWrapper;
        }
    }
}
