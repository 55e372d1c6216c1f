/*
 * Immutable bundle of what SubsetsVersionWatcher needs: the local update source it subscribes to,
 * the raiser for remote update events, the job executer and period that drive polling, the logger,
 * and the configuration manager that subsets are loaded from. Every value is fixed at
 * construction, since the setters are private.
 */
using System;

using Enterprise.Common.Threading;
using Enterprise.Configuration.Logging;
using Enterprise.Configuration.UpdateNotifications;

namespace Enterprise.Configuration
{
    public class SubsetsVersionWatcherParams
    {
        public SubsetsVersionWatcherParams(
            ISubsetUpdatesEventSource localSubsetUpdatesEventSource,
            ISubsetUpdatedEventRaiser remoteSubsetUpdatedEventRaiser,
            IDelayedJobExecuter delayedJobExecuter,
            SubsetsVersionWatcherLogger subsetsVersionWatcherLogger,
            IConfigurationManager configurationManager,
            TimeSpan subsetVersionCheckPeriod)
        {
            LocalSubsetUpdatesEventSource = localSubsetUpdatesEventSource;
            RemoteSubsetUpdatedEventRaiser = remoteSubsetUpdatedEventRaiser;
            DelayedJobExecuter = delayedJobExecuter;
            Logger = subsetsVersionWatcherLogger;
            ConfigurationManager = configurationManager;
            SubsetVersionCheckPeriod = subsetVersionCheckPeriod;
        }

        public ISubsetUpdatesEventSource LocalSubsetUpdatesEventSource { get; private set; }

        public ISubsetUpdatedEventRaiser RemoteSubsetUpdatedEventRaiser { get; private set; }

        public IDelayedJobExecuter DelayedJobExecuter { get; private set; }

        public SubsetsVersionWatcherLogger Logger { get; private set; }

        public IConfigurationManager ConfigurationManager { get; private set; }

        /// <summary>
        /// Interval passed to StartPeriodicJob as the time between storage polls for changed
        /// subsets.
        /// </summary>
        public TimeSpan SubsetVersionCheckPeriod { get; private set; }
    }
}
