/*
 * Extends the base polling daemon with a change check on component status. On each
 * GatherProductSpecificInformation call, the current status from the Renvilia client is compared
 * with the snapshot kept from the previous call, and a difference triggers an application-change
 * notification through the refresher.
 */
using Enterprise.Common.Logging;
using Enterprise.Common.Logging.Reactive;
using Enterprise.Common.Threading;
using Enterprise.Ksc.Integration;
using Enterprise.Ksc.Integration.Events;
using Enterprise.Ksc.Integration.Interfaces;
using Renvilia.Solveno.Integration.Interfaces;
using System;

namespace Renvilia.Solveno.Integration
{
	public sealed class RenviliaInformationRequestDaemon : InformationRequestDaemon
	{
		#region Fields
		/// <summary>
		/// Null until the first gather, so the first call compares against null. After that it
		/// holds the previous snapshot.
		/// </summary>
		private RenviliaComponentsStatusInfo _previousComponentsStatusInfo;
		/// <summary>
		/// The same client the base receives, kept here in its Renvilia-typed form so that
		/// GetComponentsStatusInfo is available.
		/// </summary>
		private readonly IRenviliaKscClient _renviliaKscClient;
		#endregion // Fields

		#region Constructors
		public RenviliaInformationRequestDaemon(IDelayedJobExecuter delayedJobExecuter, IInformationRefresher informationRefresher, IKscEventsNotifier eventNotifier, TimeSpan pollPeriod, IRenviliaKscClient kscClient, IReactiveEventPublisher<KscEventType> kscEventsPublisher, IReactiveEventPublisher<KscApplicationInformationRequestEvents> kscApplicationInfoRequestEventsPublisher, IComponentLogger logger)
			: base(delayedJobExecuter, informationRefresher, eventNotifier, pollPeriod, kscClient, kscEventsPublisher, kscApplicationInfoRequestEventsPublisher, logger)
		{
			_renviliaKscClient = kscClient;
		}
		#endregion // Constructors

		#region Methods
		protected override void GatherProductSpecificInformation()
		{
			var summaryComponentsStatusInfo = _renviliaKscClient.GetComponentsStatusInfo();
			if (!summaryComponentsStatusInfo.Equals(_previousComponentsStatusInfo))
			{
				InformationRefresher.NotifyAboutApplicationChanges();
			}

			// Stored whether or not a change was reported, so each call compares against the
			// immediately preceding snapshot.
			_previousComponentsStatusInfo = summaryComponentsStatusInfo;
		}
		#endregion // Methods
	}
}
