using System;
using System.Collections.Generic;
using System.Linq;
using Enterprise.Common.Collections;
using Enterprise.Configuration.UpdateNotifications;
using Enterprise.LicensingPDK.Interfaces;

namespace Enterprise.Configuration.Cytazo
{
    /// <summary>
    /// Skeleton implementation of classes which switch CYTAZO on or off according to the configuration and the license status.
    /// </summary>
    public abstract class CytazoOnOffSwitcherBase : ICytazoStatisticsEnabledChecker, IDisposable
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CytazoOnOffSwitcherBase"/> class.
        /// </summary>
        /// <param name="subsetUpdatedEventSource">Source of the events raised after a subset has been updated.</param>
        /// <param name="monitoredSubsetTypes">
        ///     <see cref="Type"/>s of settings which are monitored. If settings of any of these
        ///     types are updated, CYTAZO is switched according to
        ///     <see cref="ICytazoStatisticsEnabledChecker.IsCytazoStatisticsEnabled"/> returned value.
        /// </param>
        protected CytazoOnOffSwitcherBase(IAfterSubsetUpdatedEventSource subsetUpdatedEventSource, IEnumerable<Type> monitoredSubsetTypes)
        {
            _subsetUpdatingSubscriptions = new DisposableCollection<ISubsetUpdatingSubscription>(
                monitoredSubsetTypes.Select(
                    subsetType => subsetUpdatedEventSource.SubscribeToSubsetUpdatedEvent(subsetType, UpdateCytazoState)));
        }

        /// <inheritdoc/>
        public bool IsCytazoStatisticsEnabled()
        {
            return DoUseCytazoCloud() 
                && (GetLicenseFunctionalityLevel() == FunctionalityLevel.FullFunctionality);
        }

        /// <summary>
        /// Defines what to do if the CYTAZO switch determines that CYTAZO should be in given state.
        /// </summary>
        /// <param name="enabled">If set to <c>true </c> then CYTAZO should be enabled.</param>
        protected abstract void SetCytazoState(bool enabled);

        /// <summary>
        /// Determines from the configuration whether the CYTAZO cloud should be used.
        /// </summary>
        protected abstract bool DoUseCytazoCloud();

        /// <summary>
        /// Determines the license functionality level.
        /// </summary>
        protected abstract FunctionalityLevel GetLicenseFunctionalityLevel();

        public void Dispose()
        {
            _subsetUpdatingSubscriptions.Dispose();
        }

        private void UpdateCytazoState()
        {
            SetCytazoState(IsCytazoStatisticsEnabled());
        }

        private readonly IDisposableCollection<ISubsetUpdatingSubscription> _subsetUpdatingSubscriptions;
    }
}
