/*
 * Asks the domain controller selector to reselect a controller once a minute while Active
 * Directory is available, until disposed.
 */
using System;

using Enterprise.Common.Threading;

namespace Enterprise.Common.ActiveDirectory
{
    public sealed class LdapDcResolverPeriodicReloader : IDisposable
    {
        private readonly IDomainControllerSelector _domainControllerSelector;
        /// <summary>
        /// Starts as the empty job so that Dispose has something to cancel even when the
        /// constructor returns early.
        /// </summary>
        private readonly ICancelableDelayedJob _refreshDcInformationPeriodicJob = EmptyCancelableDelayedJob.Instance;

        public LdapDcResolverPeriodicReloader(
            IDelayedJobExecuter delayedJobExecuter,
            IDomainControllerSelector domainControllerSelector,
            IActiveDirectoryPartitionResolver activeDirectoryPartitionResolver)
        {
            if (!activeDirectoryPartitionResolver.IsActiveDirectoryAvailable)
            {
                // The selector is left unset here; no job is started, so RefreshDcInformation is
                // never called.
                return;
            }
            _domainControllerSelector = domainControllerSelector;
            _refreshDcInformationPeriodicJob = delayedJobExecuter.StartPeriodicJob(
                TimeSpan.FromMinutes(1),
                () => RefreshDcInformation());
        }

        public void Dispose()
        {
            _refreshDcInformationPeriodicJob.Cancel();
        }

        private void RefreshDcInformation()
        {
            // Passes false, whereas the rediscovery factory passes true after a failure.
            _domainControllerSelector.SelectAvailableDomainController(false);
        }
    }
}
