/*
 * Decorates a process-based service provider lookup: it asks the inner IServiceProviderFromProcess
 * for the provider tied to a process, then wraps that provider in a WrappingServiceProvider so
 * each service it hands out passes through the aspect applier.
 */
using System.Diagnostics;
using Enterprise.Common.Aop;
using Enterprise.Common.Services.Wcf;

namespace Enterprise.Common.Services.ServiceProcessManagement
{
    public class AspectedServiceProviderFromProcess : IServiceProviderFromProcess
    {
        private readonly IServiceProviderFromProcess _providerFromProcess;
        private readonly IAspectApplier _aspectApplier;

        public AspectedServiceProviderFromProcess(IServiceProviderFromProcess providerFromProcess, IAspectApplier aspectApplier)
        {
            _providerFromProcess = providerFromProcess;
            _aspectApplier = aspectApplier;
        }

        public IDisposableServiceProvider GetProviderFromProcess(Process process)
        {
            return new WrappingServiceProvider(_providerFromProcess.GetProviderFromProcess(process), _aspectApplier);
        }
    }
}
