// Stand-in for the product's "watchdog" service, the Windows service of the mail-security product that
// the administration-server connector calls over WCF (KscContainerBase.CreateWcfServiceProvider("watchdog")).
// The service itself is not in this repo. Like it, this stand-in publishes this repo's own providers of the
// contracts the connector calls, on net.tcp over loopback (WatchdogTcpEndpointDescriber), and does only the
// service's part: it makes them over the product's settings (the configuration manager it is given), the
// product's dashboard data (WatchdogDashboardDataProvider, fed by the stand-in's host), the licensing engine
// (RefusingLicensingProvider) and, when its host gives it, the product's statistics database, into which the
// product's scan verdicts go through this repo's statistics collection (Statistics, then FlushStatistics):
// - product events: KscEventsProvider, a queue that the stand-in's host fills (Events);
// - application properties: RenviliaKscApplicationPropertiesProvider;
// - status and problems: RenviliaKscHsdpProvider with RenviliaKscApplicationProblemsProvider;
// - licence: KscLicenseProvider;
// - component status: RenviliaKscComponentsStatusProvider;
// - statistics of the four dashboards: the Renvilia*StatisticsProviders over this server's rows of the database,
//   read with the schemas of RenviliaStatisticsSchemaRegistry.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Enterprise.Common;
using Enterprise.Common.Licensing;
using Enterprise.Common.Localizing;
using Enterprise.Common.Logging;
using Enterprise.Common.DatabaseAccess;
using Enterprise.Common.Logging.Reactive;
using Enterprise.Common.Scheduling;
using Enterprise.Common.Threading;
using Enterprise.Common.ServiceInfrastructure;
using Enterprise.Configuration;
using Enterprise.Ksc.Integration.Events;
using Enterprise.Ksc.Integration.HsdpStatuses;
using Enterprise.Ksc.Integration.KscApplicationProperties;
using Enterprise.Licensing;
using Enterprise.Statistics;
using Enterprise.Statistics.Core;
using Enterprise.Statistics.DataAccessLayer;
using Enterprise.Statistics.Schema;
using Renvilia.Solveno.Integration;
using Renvilia.Solveno.Integration.Interfaces;
using Renvilia.Solveno.Integration.Interfaces.Statistics;
using Renvilia.Solveno.Integration.Statistics;
using Statistics.Automation;
using Statistics.Schema;

namespace Enterprise.Ksc.Integration.Watchdog
{
	public sealed class WatchdogService : IDisposable
	{
		private readonly WcfServicesPublisher _publisher;
		private readonly StatisticsDataSink _statisticsDataSink;

		public WatchdogService(int port, IResourceProvider resourceProvider, ICurrentTimeProvider currentTimeProvider, IConfigurationManager configurationManager,
			IDatabaseConnectionFactory statisticsDatabase = null, string serverFqdn = null)
		{
			var requestEvents = new EmptyReactiveEventPublisher<KscApplicationInformationRequestEvents>();
			var licensingProvider = new RefusingLicensingProvider();
			Dashboard = new WatchdogDashboardDataProvider(licensingProvider);
			Events = new KscEventsProvider(currentTimeProvider, new ComponentLoggerAggregator<KscEventsStorage>(new IComponentLogger<KscEventsStorage>[0]),
				KscEventsProvider.DefaultMaximumEventAge, KscEventsProvider.DefaultMaximumQueueSize);
			var services = new List<PublishedService>
				{
					PublishedService.CreatePublishedService<IKscApplicationPropertiesProvider>(new RenviliaKscApplicationPropertiesProvider(resourceProvider.GetString_Installation_ProductId(),
						resourceProvider.GetString_Common_ProductName(), configurationManager, requestEvents, currentTimeProvider), false, false),
					PublishedService.CreatePublishedService<IKscHsdpProvider>(new RenviliaKscHsdpProvider(new RenviliaKscApplicationProblemsProvider(resourceProvider), Dashboard,
						requestEvents, configurationManager), false, false),
					PublishedService.CreatePublishedService<IKscLicenseProvider>(new KscLicenseProvider(licensingProvider, new UserChangedLicensingEventLogger(new EmptyComponentLogger()),
						configurationManager), false, false),
					PublishedService.CreatePublishedService<IRenviliaKscComponentsStatusProvider>(new RenviliaKscComponentsStatusProvider(Dashboard, requestEvents), false, false),
					PublishedService.CreatePublishedService<IKscEventsProvider>(Events, false, false)
				};
			if (statisticsDatabase != null)
			{
				var converter = new StatisticsSchemaConverter();
				var schemas = new RenviliaStatisticsSchemaRegistry(converter);
				var statisticsLoader = new ServerReportStatisticsDataLoader(new StatisticsDataLoader(statisticsDatabase), serverFqdn);
				// The statistics are put and saved on the caller's thread (the hourly save on a timer's).
				_statisticsDataSink = new StatisticsDataSink(new StatisticsDataSaver(statisticsDatabase), currentTimeProvider, new QueuedJobExecuterFactory(new InPlaceJobExecuter()),
					new DelayedJobExecuter(new ThreadPooledJobExecuter()), new ComponentLoggerAggregator<StatisticsLoggerEvents>(new IComponentLogger<StatisticsLoggerEvents>[0]),
					new SupportInformationLogger(new ComponentLoggerAggregator<SupportInformationEvent>(new IComponentLogger<SupportInformationEvent>[0])));
				Statistics = new StatisticsComponentDataSink(_statisticsDataSink, converter, new TrivialVerboseLogger(new EmptyComponentLogger()));
				services.Add(PublishedService.CreatePublishedService<IRenviliaKscAntivirusStatisticsProvider>(new RenviliaKscAntivirusStatisticsProvider(statisticsLoader, schemas.AntivirusStatisticsSchema, configurationManager), false, false));
				services.Add(PublishedService.CreatePublishedService<IRenviliaKscAntivirusDetailedStatisticsProvider>(new RenviliaKscAntivirusDetailedStatisticsProvider(statisticsLoader, schemas.AntivirusStatisticsSchema, configurationManager), false, false));
				services.Add(PublishedService.CreatePublishedService<IRenviliaKscAntispamStatisticsProvider>(new RenviliaKscAntispamStatisticsProvider(statisticsLoader, schemas.AntispamStatisticsSchema, configurationManager), false, false));
				services.Add(PublishedService.CreatePublishedService<IRenviliaKscAntispamDetailedStatisticsProvider>(new RenviliaKscAntispamDetailedStatisticsProvider(statisticsLoader, schemas.AntispamStatisticsSchema, configurationManager), false, false));
			}
			// Mono's service host leaves the thread that opens it inside a transaction scope, into which the statistics
			// put on that thread would be written and never committed: the hosts open on a thread of their own.
			_publisher = Task.Factory.StartNew(() => new WcfServicesPublisher(services.ToArray(), new WatchdogTcpEndpointDescriber(port, "watchdog")),
				TaskCreationOptions.LongRunning).Result;
		}

		/// <summary>
		/// The product's event queue: the host notifies it of product events, the connector takes them.
		/// </summary>
		public KscEventsProvider Events { get; }

		/// <summary>
		/// The product's dashboard data, which the host feeds with the state of the product's parts.
		/// </summary>
		public WatchdogDashboardDataProvider Dashboard { get; }

		/// <summary>
		/// Where the product's scanners put their statistics component data (with a statistics database only).
		/// </summary>
		public IStatisticsComponentDataSink Statistics { get; }

		/// <summary>
		/// Saves the statistics put so far to the database now, not at the end of the hour.
		/// </summary>
		public void FlushStatistics()
		{
			_statisticsDataSink.Flush();
		}

		public void Dispose()
		{
			_publisher.Dispose();
			_statisticsDataSink?.Dispose();
		}
	}
}
