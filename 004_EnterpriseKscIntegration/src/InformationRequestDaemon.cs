/*
 * Polls the KSC client on a fixed period, tracks whether the product is running and detects
 * changes in properties, status and license. On a running-state transition it asks the refresher
 * to refresh running state. While running it gathers information, notifies the refresher once per
 * poll when anything differs from the previous snapshot, runs a product-specific hook and forwards
 * KSC events. Polling starts only when InitializeInformationRefresher is called.
 */
using Enterprise.Common.Threading;
using Enterprise.Ksc.Integration.Events;
using Enterprise.Ksc.Integration.Interfaces;
using Enterprise.Ksc.Integration.KscApplicationProperties;
using Enterprise.LicensingPDK.Interfaces;
using System;
using Enterprise.Ksc.Integration.HsdpStatuses;
using Enterprise.Common.Logging.Reactive;
using Enterprise.Common.Logging;

namespace Enterprise.Ksc.Integration
{
	public abstract class InformationRequestDaemon : Daemon
	{
		/// <summary>
		/// Not readonly because InitializeInformationRefresher replaces it.
		/// </summary>
		private IKscEventsNotifier _eventNotifier;
		/// <summary>
		/// The previous-snapshot fields start unset, so the first gather compares against those
		/// initial values.
		/// </summary>
		private LicensingStatusInfo2 _previousLicenseInfo;
		private ApplicationProperties _previousProperties;
		private ApplicationStatus _previousStatus;
		private bool _previousProductRunningState;
		private readonly IReactiveEventPublisher<KscEventType> _kscEventsPublisher;
		private readonly IReactiveEventPublisher<KscApplicationInformationRequestEvents> _kscApplicationInfoRequestEventsPublisher;
		private readonly IKscClient _kscClient;

		protected InformationRequestDaemon(IDelayedJobExecuter delayedJobExecuter, IInformationRefresher informationRefresher, 
			IKscEventsNotifier eventNotifier, TimeSpan pollPeriod, IKscClient kscClient, 
			IReactiveEventPublisher<KscEventType> kscEventsPublisher, IReactiveEventPublisher<KscApplicationInformationRequestEvents> kscApplicationInfoRequestEventsPublisher, 
			IComponentLogger logger)
			: base(delayedJobExecuter, logger)
		{
			InformationRefresher = informationRefresher;
			PollPeriod = pollPeriod;
			_eventNotifier = eventNotifier;
			_kscClient = kscClient;
			_kscEventsPublisher = kscEventsPublisher;
			_kscApplicationInfoRequestEventsPublisher = kscApplicationInfoRequestEventsPublisher;
			// Reads the running state once at construction, so the first Poll reports a transition
			// only if the state actually changes after this point.
			_previousProductRunningState = _kscClient.IsProductRunning();
		}

		public void InitializeInformationRefresher(IInformationRefresher informationRefresher, IKscEventsNotifier eventNotifier)
		{
			InformationRefresher = informationRefresher;
			_eventNotifier = eventNotifier;
			// The refresher and notifier are assigned before StartJob, so the first Poll already
			// uses them.
			StartJob();
		}

		protected override TimeSpan PollPeriod { get; }

		protected IInformationRefresher InformationRefresher { private set; get; }

		protected override void Poll()
		{
			var isProductRunning = _kscClient.IsProductRunning();
			if (isProductRunning != _previousProductRunningState)
			{
				InformationRefresher.RefreshApplicationRunningState();
				GatherRunningApplicationInformation();
			}
			// Stored before the running branch, so the next poll compares against this result.
			_previousProductRunningState = isProductRunning;
			if (isProductRunning)
			{
				GatherRunningApplicationInformation();
				PublishKscEvents();
			}
		}

		private void PublishKscEvents()
		{
			// If the client fails, GetKscEvents yields no events and this loop does nothing.
			foreach (var kscEvent in _kscClient.GetKscEvents())
			{
				_eventNotifier.Notify(kscEvent);
				// Each event goes to both the notifier and the reactive publisher, keyed by its
				// settings' TypeId.
				_kscEventsPublisher.Publish(kscEvent.EventSettings.TypeId, kscEvent);
			}
		}

		private void GatherRunningApplicationInformation()
		{
			var applicationProperties = _kscClient.GetApplicationProperties();
			var applicationStatus = _kscClient.GetApplicationStatus();
			var licenseInfo = _kscClient.GetLicenseInfo();

			// A single change in any of the three values causes one NotifyAboutApplicationChanges
			// call, not one per changed value.
			if (applicationProperties.Equals(_previousProperties) == false
				|| applicationStatus.Equals(_previousStatus) == false
				|| licenseInfo.IsEqualTo(_previousLicenseInfo) == false)
			{
				InformationRefresher.NotifyAboutApplicationChanges();
			}

			// The snapshot is replaced whether or not a change was found.
			_previousProperties = applicationProperties;
			_previousStatus = applicationStatus;
			_previousLicenseInfo = licenseInfo;

			GatherProductSpecificInformation();

			// License info is published on every gather, even when it is unchanged.
			_kscApplicationInfoRequestEventsPublisher.Publish(KscApplicationInformationRequestEvents.LicenseInfoRequested, licenseInfo);
		}
		/// <summary>
		/// Derived daemons collect their own extra data here; it runs after the snapshot is updated
		/// and before the license publish.
		/// </summary>
		protected abstract void GatherProductSpecificInformation();
	}
}
