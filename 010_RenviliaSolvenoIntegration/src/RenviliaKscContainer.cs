/*
 * Wires the product's KSC integration into a lite container. One WCF service provider singleton
 * supplies the remote services. Four connector statistics providers wrap serializers and those
 * services. The client bundles all of them with resources, logger and serializer provider. The
 * event settings provider and the information request daemon are built on top of the client. Each
 * registration returns a Func, and later registrations call these Funcs to get the shared
 * instances. At the end an optional test container is loaded by type name.
 */
using System;
using Common.Containers;
using Enterprise.Common.LiteContainer;
using Enterprise.Common.LiteContainer.EagerInitialization;
using Enterprise.Common.Services;
using Enterprise.Common.Services.Wcf;
using Enterprise.Common.XmlSerialization;
using Enterprise.Ksc.Integration;
using Enterprise.Ksc.Integration.Events;
using Enterprise.Ksc.Integration.HsdpStatuses;
using Enterprise.Ksc.Integration.Interfaces;
using Enterprise.Ksc.Integration.KscApplicationProperties;
using Enterprise.Ksc.Integration.Statistics;
using Renvilia.Solveno.Integration.Interfaces;
using Renvilia.Solveno.Integration.Interfaces.Statistics;
using ProviderExtensions = Enterprise.Common.Services.ProviderExtensions;

namespace Renvilia.Solveno.Integration
{
	sealed class RenviliaKscContainer : KscContainerBase
	{
		public RenviliaKscContainer(ILiteContainerContentManager container, CommonContainer common,
			IEagerObjectsInitializer eagerObjectsInitializer) : base(container)
		{
			// All WCF service proxies below come from this single provider, created with the
			// "watchdog" name.
			Func<IDisposableServiceProvider> wcfServiceProvider = container.RegisterSingleton(
				() => CreateWcfServiceProvider("watchdog"));

			// The summary providers pass 1 and the detailed ones pass 24 as the last constructor
			// argument. Each pair must keep the same statistics type for its serializer and its
			// WCF service.
			Func<ConnectorStatisticsProvider<RenviliaAntivirusStatistics>> antivirusConnectorStatisticsProvider = container.RegisterSingleton(() => new
				ConnectorStatisticsProvider<RenviliaAntivirusStatistics>(common.XmlSerializerProvider().GetXmlSerializer<RenviliaAntivirusStatistics>(),
						wcfServiceProvider().GetService<IRenviliaKscAntivirusStatisticsProvider>(), 1));

			Func<ConnectorStatisticsProvider<RenviliaAntivirusDetailedStatistics>> antivirusConnectorDetailedStatisticsProvider = container.RegisterSingleton(() => new
				ConnectorStatisticsProvider<RenviliaAntivirusDetailedStatistics>(common.XmlSerializerProvider().GetXmlSerializer<RenviliaAntivirusDetailedStatistics>(),
						wcfServiceProvider().GetService<IRenviliaKscAntivirusDetailedStatisticsProvider>(), 24));

			Func<ConnectorStatisticsProvider<RenviliaAntispamStatistics>> antispamConnectorStatisticsProvider = container.RegisterSingleton(() => new
				ConnectorStatisticsProvider<RenviliaAntispamStatistics>(common.XmlSerializerProvider().GetXmlSerializer<RenviliaAntispamStatistics>(),
						wcfServiceProvider().GetService<IRenviliaKscAntispamStatisticsProvider>(), 1));

			Func<ConnectorStatisticsProvider<RenviliaAntispamDetailedStatistics>> antispamConnectorDetailedStatisticsProvider = container.RegisterSingleton(() => new
				ConnectorStatisticsProvider<RenviliaAntispamDetailedStatistics>(common.XmlSerializerProvider().GetXmlSerializer<RenviliaAntispamDetailedStatistics>(),
						wcfServiceProvider().GetService<IRenviliaKscAntispamDetailedStatisticsProvider>(), 24));

			// Argument order must match the RenviliaKscClientParameters constructor. The four
			// connector providers become the sources that TryGetStatistics reads per dashboard id.
			KscClient = RegisterSingleton<IRenviliaKscClient>(() => new RenviliaKscClient(
				new RenviliaKscClientParameters(
					wcfServiceProvider().GetService<IKscApplicationPropertiesProvider>(),
					wcfServiceProvider().GetService<IKscHsdpProvider>(),
					wcfServiceProvider().GetService<IKscLicenseProvider>(),
					wcfServiceProvider().GetService<IRenviliaKscComponentsStatusProvider>(),
					wcfServiceProvider().GetService<IKscEventsProvider>(),
					antivirusConnectorStatisticsProvider(),
					antivirusConnectorDetailedStatisticsProvider(),
					antispamConnectorStatisticsProvider(),
					antispamConnectorDetailedStatisticsProvider(),
					common.ResourceProvider(),
					LoggingLiteContainer.Logger(),
					common.XmlSerializerProvider())));

			EventSettingsProvider = RegisterSingleton(() => new KscEventSettingsProvider(new RenviliaKscEventSettingsFactory(common.ResourceProvider())));

			// Built directly, not registered. It only supplies the delayed job executer for the
			// daemon below.
			JobExecutionLiteContainer jobExecutionLiteContainer = new JobExecutionLiteContainer(container, common.CurrentTimeProvider, LoggingLiteContainer, eagerObjectsInitializer);

			// Stubs stand in for the refresher and the event notifier, and a 10-second TimeSpan is
			// passed. The client comes through KscClient(), which is assigned above, so the daemon
			// shares the registered client instance.
			InformationRequestDaemon = RegisterSingleton(() => new RenviliaInformationRequestDaemon(
				jobExecutionLiteContainer.DelayedJobExecuter(), new InformationRefresherStub(), new KscEventNotifierStub(), TimeSpan.FromSeconds(10), KscClient(),
				ReactiveLogging.CreateObjectLogger<KscEventType>("KscConnector", LoggingLiteContainer.Logger()),
				ReactiveLogging.CreateObjectLogger<KscApplicationInformationRequestEvents>("KscConnector", LoggingLiteContainer.Logger()),
				LoggingLiteContainer.Logger()));

			// Loaded last, after every registration above, and given the base Container property
			// rather than the constructor argument.
			OptionalContainerLoader.Load("Renvilia.Containers.ReactiveTests.Optional.KscReactiveTestsContainer", Container, common);
		}

		#region Public properties

		/// <summary>
		/// Get-only and assigned once in the constructor, so consumers always resolve the same
		/// registrations.
		/// </summary>
		public Func<IRenviliaKscClient> KscClient { get; }
		public Func<RenviliaInformationRequestDaemon> InformationRequestDaemon { get; }
		public override Func<IKscEventSettingsProvider> EventSettingsProvider { get; }

		#endregion
	}
}
