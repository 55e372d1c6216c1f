/*
 * Base for connector facades: derived classes supply the container and the information request
 * daemon. The facade reads event settings through the container and starts polling by handing a
 * refresher and notifier to the daemon.
 */
using Enterprise.Ksc.Integration.Interfaces;
using Enterprise.Ksc.Integration.Events;

namespace Enterprise.Ksc.Integration
{
	public abstract class ConnectorFacadeBase
	{
		protected abstract KscContainerBase KscContainer { get; }

		protected abstract InformationRequestDaemon InformationRequestDaemon { get; }

		public KscEventSettings[] GetEventSettings()
		{
			return KscContainer.EventSettingsProvider().GetEventSettings();
		}

		public void InitializeRequestInformationDaemon(IInformationRefresher refresher, IKscEventsNotifier eventNotifier)
		{
			InformationRequestDaemon.InitializeInformationRefresher(refresher, eventNotifier);
		}
	}
}
