using System;
using System.Globalization;
using System.Linq;
using System.Threading;
using Enterprise.Common;
using Enterprise.Common.Localizing;
using Enterprise.Ksc.Integration;
using Enterprise.Ksc.Integration.ComponentStatuses;
using Enterprise.Ksc.Integration.Events;
using Enterprise.Ksc.Integration.HsdpStatuses;
using Enterprise.Ksc.Integration.Interfaces;
using Enterprise.Ksc.Integration.Watchdog;
using Enterprise.Common.Logging;
using Enterprise.LicensingPDK.Interfaces;
using Enterprise.Notifications.Providers;
using Enterprise.Notifications.Transformation;
using Renvilia.Solveno.Integration;
using Renvilia.Solveno.Integration.Events;
using Renvilia.Solveno.Integration.Interfaces;
using Resources.Strings;
using Xunit;

namespace Security.Tests.Connector
{
	public sealed class ConnectorFixture : IDisposable
	{
		public const int WatchdogPort = 18931;

		public ConnectorFixture()
		{
			Resources = new StringResourcesProviderFactory().CreateResourceProvider(CultureInfo.InvariantCulture);
			Watchdog = new WatchdogService(WatchdogPort, Resources, new CurrentTimeProvider());
			Facade = CreateFacade(WatchdogPort);
		}

		public IResourceProvider Resources { get; }
		public WatchdogService Watchdog { get; }
		public RenviliaConnectorFacade Facade { get; }

		public static RenviliaConnectorFacade CreateFacade(int watchdogPort)
		{
			Environment.SetEnvironmentVariable(WatchdogTcpEndpointDescriber.PortSettingName, watchdogPort.ToString());
			return new RenviliaConnectorFacade();
		}

		public void Dispose()
		{
			Facade.Dispose();
			Watchdog.Dispose();
		}
	}

	// The watchdog's WCF hosts and the connector's daemon load the thread pool, which timing-based tests
	// elsewhere feel; this collection runs on its own.
	[CollectionDefinition(nameof(ConnectorTests), DisableParallelization = true)]
	public sealed class ConnectorCollection
	{
	}

	[Collection(nameof(ConnectorTests))]
	public class ConnectorTests : IClassFixture<ConnectorFixture>
	{
		private readonly ConnectorFixture _fixture;

		public ConnectorTests(ConnectorFixture fixture)
		{
			_fixture = fixture;
		}

		private IRenviliaKscClient Client => _fixture.Facade.KscClient;

		[Fact]
		public void EventCatalogueListsEverySettingWithItsName()
		{
			var settings = _fixture.Facade.GetEventSettings();

			Assert.Equal(41, settings.Length);
			Assert.All(settings, setting => Assert.False(string.IsNullOrEmpty(setting.DisplayName)));
		}

		[Fact]
		public void PropertiesAndRunningStateComeFromTheWatchdog()
		{
			var properties = Client.GetApplicationProperties();

			Assert.True(Client.IsProductRunning());
			Assert.Equal(_fixture.Resources.GetString_Common_ProductName(), properties.DisplayName);
			Assert.Equal(typeof(KscClient).Assembly.GetName().Version.ToString(), properties.Version);
			Assert.Null(properties.LastUpdateTime);
		}

		[Fact]
		public void StatusWithoutLicenceIsCriticalWithTheNoKeyProblem()
		{
			var status = Client.GetApplicationStatus();

			Assert.Equal(ApplicationSecurityState.Critical, status.SecurityState);
			Assert.Equal(_fixture.Resources.GetString_KSC_Licensing_InvalidityReasonNoLicenseKey(), status.Problems.Single().Description);
		}

		[Fact]
		public void NoKeyOrActivationCodeIsAcceptedOrApplied()
		{
			var key = new byte[] { 1, 2, 3 };

			Assert.False(Client.IsLicenseApplicable(key));
			Assert.False(Client.IsActivationCodeApplicable("AAAAA-BBBBB-CCCCC-DDDDD"));
			Client.ApplyLicense(key, true);
			Client.ApplyLicense(key, false);
			Client.ApplyActivationCode("AAAAA-BBBBB-CCCCC-DDDDD");

			var licence = Client.GetLicenseInfo();
			Assert.Equal(InvalidityReason.NoLicenseKey, licence.InvalidityReason);
			Assert.False(licence.ActiveKey.IsInstalled);
		}

		[Fact]
		public void ComponentStatusIsWhatTheProductReports()
		{
			_fixture.Watchdog.ReportComponentStatuses(ComponentStatus.Running, ComponentStatus.Failure);

			var statusInfo = Client.GetComponentsStatusInfo();

			Assert.Equal(ComponentStatus.Running, statusInfo.AvComponentStatus);
			Assert.Equal(ComponentStatus.Failure, statusInfo.AsComponentStatus);
		}

		[Fact]
		public void UpdaterConfigurationNamesEveryUpdatedComponent()
		{
			var configuration = Client.GetUpdaterConfiguration();

			Assert.Equal(global::Common.Constants.UpdaterApplicationName, configuration.ApplicationName);
			Assert.Contains("RETR1901", configuration.Components);
			Assert.Contains("RETR1901_Antivirus", configuration.Components);
			Assert.Contains("Antispam", configuration.Components);
		}

		[Fact]
		public void DaemonHandsProductEventsToTheNotifierAndTellsTheRefresher()
		{
			var setting = _fixture.Facade.GetEventSettings().First(s => s.TypeId == KscEventType.LicenseExpired);
			_fixture.Watchdog.Events.Notify(setting.ToKscEventWithDescription("licence expired"));
			var refresher = new RecordingRefresher();
			var notifier = new RecordingNotifier();

			_fixture.Facade.InitializeRequestInformationDaemon(refresher, notifier);

			Assert.True(notifier.Received.Wait(TimeSpan.FromSeconds(20)));
			Assert.Equal("licence expired", notifier.Event.Description);
			Assert.Equal(KscEventType.LicenseExpired, notifier.Event.EventSettings.TypeId);
			Assert.True(refresher.ChangesNotified);
		}

		[Fact]
		public void UnreachableWatchdogGivesNotRunningAndFallbacks()
		{
			using (var facade = ConnectorFixture.CreateFacade(ConnectorFixture.WatchdogPort + 100))
			{
				var client = facade.KscClient;

				Assert.False(client.IsProductRunning());
				Assert.Equal(ApplicationSecurityState.Critical, client.GetApplicationStatus().SecurityState);
				Assert.Equal(InvalidityReason.NoLicenseKey, client.GetLicenseInfo().InvalidityReason);
				Assert.Equal(ComponentStatus.Unknown, client.GetComponentsStatusInfo().AvComponentStatus);
				Assert.True(client.TryGetStatistics("AvSummaryStatistics", DateTime.UtcNow.AddDays(-1), DateTime.UtcNow, out string statistics));
				Assert.Contains("RenviliaAntivirusStatistics", statistics);
				Assert.False(client.TryGetStatistics("Unknown", DateTime.UtcNow.AddDays(-1), DateTime.UtcNow, out _));
			}
		}

		[Fact]
		public void DaemonTellsTheRefresherWhenTheProductStartsRunning()
		{
			const int port = ConnectorFixture.WatchdogPort + 20;
			using (var facade = ConnectorFixture.CreateFacade(port))
			using (new WatchdogService(port, _fixture.Resources, new CurrentTimeProvider()))
			{
				var refresher = new RecordingRefresher();

				facade.InitializeRequestInformationDaemon(refresher, new RecordingNotifier());

				Assert.True(refresher.RunningStateRefreshed.Wait(TimeSpan.FromSeconds(20)));
			}
		}

		[Fact]
		public void ProductLicenceNotificationBecomesAnAdministrationServerEvent()
		{
			var queue = new KscEventsProvider(new CurrentTimeProvider(), new ComponentLoggerAggregator<KscEventsStorage>(new IComponentLogger<KscEventsStorage>[0]),
				KscEventsProvider.DefaultMaximumEventAge, KscEventsProvider.DefaultMaximumQueueSize);
			var productNotifier = new RenviliaProductSpecificSolvenoEventsNotifier(queue, new RenviliaKscEventSettingsFactory(_fixture.Resources));
			var values = new Values("SERIAL", "0001-2345");

			new SolvenoEventsNotifier(productNotifier, new TemplateTransformer(), "Key %SERIAL% expired, %OTHER% kept", 1005).Notify(values);
			new SolvenoEventsNotifier(productNotifier, new TemplateTransformer(), "not forwarded", 1006).Notify(values);

			var kscEvent = queue.GetEvents().Single();
			Assert.Equal(KscEventType.LicenseExpired, kscEvent.EventSettings.TypeId);
			Assert.Equal("Key 0001-2345 expired, %OTHER% kept", kscEvent.Description);
		}

		private sealed class Values : IEntityValueProvider
		{
			private readonly string _entity;
			private readonly string _value;

			public Values(string entity, string value)
			{
				_entity = entity;
				_value = value;
			}

			public bool TryGetValue(string entity, out string value)
			{
				value = entity == _entity ? _value : null;
				return entity == _entity;
			}
		}

		private sealed class RecordingRefresher : IInformationRefresher
		{
			public volatile bool ChangesNotified;
			public readonly ManualResetEventSlim RunningStateRefreshed = new ManualResetEventSlim();

			public void RefreshApplicationRunningState()
			{
				RunningStateRefreshed.Set();
			}

			public void NotifyAboutApplicationChanges()
			{
				ChangesNotified = true;
			}
		}

		private sealed class RecordingNotifier : IKscEventsNotifier
		{
			public readonly ManualResetEventSlim Received = new ManualResetEventSlim();
			public KscEvent Event;

			public void Notify(KscEvent kscEvent)
			{
				Event = kscEvent;
				Received.Set();
			}
		}
	}
}
