/*
 * Polls storage periodically for changes to a set of subset types and announces each change to
 * remote listeners. The constructor records the current value of every type, using a stub when
 * reading fails, and only then starts the periodic job. Each run reloads every type, compares it
 * with the recorded value, stores the changed ones and raises the remote update event for their
 * type. Local update events replace the recorded value directly. Errors are logged per type,
 * except aborted-communication errors after Dispose.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;

using Enterprise.Common;
using Enterprise.Common.Helpers;
using Enterprise.Common.Threading;
using Enterprise.Common.Threading.SynchronizedCollections;
using Enterprise.Configuration.DefaultValues;
using Enterprise.Configuration.UpdateNotifications;

namespace Enterprise.Configuration
{
    [Concurrent]
    public class SubsetsVersionWatcher : IDisposable
    {
        /// <summary>
        /// Volatile so the polling thread sees the flag set by Dispose; it makes
        /// aborted-communication errors during shutdown count as expected.
        /// </summary>
        private volatile bool _isDisposed;
        private readonly ICancelableDelayedJob _cancelableDelayedJob;
        private readonly SubsetsVersionWatcherParams _parameters;

        /// <summary>
        /// Last known value per monitored type, read and written both by the polling job and by
        /// local update callbacks.
        /// </summary>
        private readonly SynchronizedDictionary<Type, ISubsetBase> _subsetValues = new SynchronizedDictionary<Type, ISubsetBase>();

        public SubsetsVersionWatcher(SubsetsVersionWatcherParams parameters, IEnumerable<Type> monitoredSubsets)
        {
            _parameters = parameters;
            RegisterSubsetsForWatching(monitoredSubsets);
            // Started only after every type is registered, so the first run finds all initial
            // values recorded.
            _cancelableDelayedJob = _parameters.DelayedJobExecuter.StartPeriodicJob(_parameters.SubsetVersionCheckPeriod, NotifyIfSubsetsUpdated);
        }

        public void Dispose()
        {
            // The flag is set before cancelling, so errors raised while the job shuts down are
            // already treated as expected.
            _isDisposed = true;
            _cancelableDelayedJob.Cancel();
        }

        private void NotifyIfSubsetsUpdated()
        {
            // All changes are collected before any is stored, so this method never writes the
            // dictionary while enumerating it.
            var updatedSubsets = GetUpdatedSubsets().ToList();
            foreach (var updatedSubsetInformation in updatedSubsets)
            {
                _parameters.Logger.LogSubsetUpdated(updatedSubsetInformation.SubsetType, updatedSubsetInformation.ActualSubsetValue);

                // Each type is stored and announced inside its own handler, so a failure for one
                // type is logged and the rest are still processed.
                ExceptionHandling.CriticalExceptionSafeHandle(() =>
                {
                    ProcessUpdatedSubset(updatedSubsetInformation);

                    // The predicate matches only the changed type, so listeners of other subset
                    // types are not notified.
                    _parameters.RemoteSubsetUpdatedEventRaiser.RaiseSubsetUpdatedEvent(
                        subsetType => subsetType == updatedSubsetInformation.SubsetType);
                },
                    exception => LogErrorOnSubsetChangedEventHandling(updatedSubsetInformation.SubsetType, exception));
            }
            _parameters.Logger.LogSubsetsReloaded();
        }

        protected virtual void ProcessUpdatedSubset(UpdatedSubset updatedSubsetInformation)
        {
            // Recording the new value makes later polls compare against it, so one change is
            // announced once.
            _subsetValues[updatedSubsetInformation.SubsetType] = (ISubsetBase)updatedSubsetInformation.ActualSubsetValue;
        }

        private void RegisterSubsetsForWatching(IEnumerable<Type> monitoredSubsets)
        {
            foreach (var subsetType in monitoredSubsets)
            {
                _parameters.LocalSubsetUpdatesEventSource.SubscribeToSubsetUpdatingEvent(
                    subsetType,
                    (subset) => ProcessUpdatedSubset(
                        new UpdatedSubset(subsetType, subset, _subsetValues[subsetType])));

                ExceptionHandling.CriticalExceptionSafeHandle(
                    () =>
                    {
                        var typedSubset = _parameters.ConfigurationManager.Load(subsetType);
                        _subsetValues[subsetType] = (ISubsetBase)typedSubset;
                    },
                    (exception) =>
                    {
                        // See handling in GetUpdatedSubsets. In subset version checker presence of stub as 
                        // an old value allows to process any first reading of subset without exceptions.
                        _subsetValues[subsetType] = (ISubsetBase)new SubsetStub();
                        LogErrorOnSubsetReading(subsetType, exception);
                    });
            }
        }

        private bool IsExpectedException(Exception exception)
        {
            // Only an aborted communication object after Dispose is expected; the same error
            // before Dispose is still logged.
            return (exception is CommunicationObjectAbortedException) && _isDisposed;
        }

        private void LogErrorOnSubsetChangedEventHandling(Type subsetType, Exception exception)
        {
            if (!IsExpectedException(exception))
            {
                _parameters.Logger.LogErrorOnSubsetChangedEventHandling(subsetType, exception.ToString());
            }
        }

        private void LogErrorOnSubsetReading(Type subsetType, Exception exception)
        {
            if (!IsExpectedException(exception))
            {
                _parameters.Logger.LogErrorOnSubsetReading(subsetType, exception.ToString());
            }
        }

        private IEnumerable<UpdatedSubset> GetUpdatedSubsets()
        {
            var result = new List<UpdatedSubset>();
            foreach (var subsetTypeValuePair in _subsetValues)
            {
                var subsetType = subsetTypeValuePair.Key;
                var oldSubsetValue = subsetTypeValuePair.Value;

                ExceptionHandling.CriticalExceptionSafeHandle(
                    () =>
                    {
                        var actualSubsetValue = _parameters.ConfigurationManager.Load(subsetType);
                        if (!SubsetUtils.AreSubsetsEqual(oldSubsetValue, actualSubsetValue))
                        {
                            // The change is recorded with the freshly loaded value; a type whose
                            // load throws is logged and left out of this run.
                            result.Add(new UpdatedSubset(subsetType, actualSubsetValue, _subsetValues[subsetType]));
                        }
                    },
                    (exception) => LogErrorOnSubsetReading(subsetType, exception));
            }
            return result;
        }

        protected class UpdatedSubset
        {
            public UpdatedSubset(Type subsetType, object actualSubsetValue, object oldSubsetValue)
            {
                SubsetType = subsetType;
                ActualSubsetValue = actualSubsetValue;
                OldSubsetValue = oldSubsetValue;
            }

            public Type SubsetType { get; }

            public object ActualSubsetValue { get; }

            public object OldSubsetValue { get; }

        }

        /* Emulates custom subset. */
        private class SubsetStub : ISubsetBase
        {
            public bool Compare(ISubsetBase subset)
            {
                return subset is SubsetStub;
            }

            public ISubsetBase Clone()
            {
                return new SubsetStub();
            }
        }
    }
}
